/*
 * Response wrapper whose only member is the list of LanguageModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Language
{
    [DataContract]
    public class LanguageResponseModel
    {
        [DataMember(Order = 1)]
        public List<LanguageModel> LanguageItems { get; set; }
    }
}
