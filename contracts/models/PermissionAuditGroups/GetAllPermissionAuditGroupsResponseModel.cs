/*
 * Response wrapper whose only member, protobuf field 1, is the list of PermissionAuditGroupModel
 * items returned by a get-all.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionAuditGroups;

namespace mellevan.web.shared.contracts.models.PermissionAuditGroups
{
    [DataContract]
    public class GetAllPermissionAuditGroupsResponseModel
    {
        [DataMember(Order = 1)]
        public List<PermissionAuditGroupModel> PermissionAuditGroups { get; set; }
    }
}
