/*
 * Response holding the sublocation list from the Jobs models as its one member, null unless a
 * sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.SubLocations
{
    [DataContract]
    public class SubLocationResponseModel
    {
        [DataMember(Order = 1)]
        public List<SubLocationModel> SubLocations { get; set; }
    }
}
