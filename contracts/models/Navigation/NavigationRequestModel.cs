/*
 * Navigation request carrying a JWT string and a search query, plus two flags that choose whether
 * user navigation items, configuration navigation items, or both are requested.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Navigation
{
    [DataContract]
    public class NavigationRequestModel
    {
        [DataMember(Order = 1)]
        public string JwtToken { get; set; }

        [DataMember(Order = 2)]
        public string SearchQuery { get; set; }

        [DataMember(Order = 3)]
        public bool GetUserNavigationItems { get; set; }

        [DataMember(Order = 4)]
        public bool GetConfigurationNavigationItems { get; set; }
    }
}
