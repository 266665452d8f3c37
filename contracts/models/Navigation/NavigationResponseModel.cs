/*
 * Response wrapper whose only member is the list of NavigationModel entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Navigation
{
    [DataContract]
    public class NavigationResponseModel
    {
        [DataMember(Order = 1)]
        public List<NavigationModel> NavigationItems { get; set; }
    }
}
