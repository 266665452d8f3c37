/*
 * Request model whose only member, protobuf field 1, is the web user id.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.AxAssets
{
    [DataContract]
    public class AxAssetByWebUserRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
