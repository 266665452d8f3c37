/*
 * Response wrapper whose only member, protobuf field 1, is the list of MediaModel items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.Media;

namespace mellevan.web.shared.contracts.models.Media
{
    [DataContract]
    public class MediaResponseModel
    {
        [DataMember(Order = 1)]
        public List<MediaModel> Media { get; set; }
    }
}
