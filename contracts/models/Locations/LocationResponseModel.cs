/*
 * Response wrapper carrying LocationModel items from the Jobs models namespace as protobuf field
 * 1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.models.Locations
{
    [DataContract]
    public class LocationResponseModel
    {
        [DataMember(Order = 1)]
        public List<LocationModel> Locations { get; set; }
    }
}
