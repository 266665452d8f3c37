/*
 * Single localized text resource made of a platform string, a resource name and its value, all
 * plain strings at tags 1 to 3.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Language
{
    [DataContract]
    public class LanguageModel
    {
        [DataMember(Order = 1)]
        public string Platform { get; set; }

        [DataMember(Order = 2)]
        public string ResourceName { get; set; }

        [DataMember(Order = 3)]
        public string ResourceValue { get; set; }
    }
}
