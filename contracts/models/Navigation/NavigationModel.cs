/*
 * One navigation entry made of a display name, a target URL and a CSS class name, all strings sent
 * at tags 1 to 3.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Navigation
{
    [DataContract]
    public class NavigationModel
    {
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public string Url { get; set; }

        [DataMember(Order = 3)]
        public string CssClassName { get; set; }
    }
}
