/*
 * Request for the permission of one web user, by web user identifier.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
    [DataContract]
    public class GetByWebUserPermissionRequestModel
    {
        [DataMember(Order = 1)]
        public Guid WebUserId { get; set; }
    }
}
