using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    /// <summary>
    /// The link between a group and a role, whatever the area.
    /// </summary>
    [DataContract]
    public class PermissionGroupRole
    {
        [DataMember(Order = 1)]
        public Guid RoleId { get; set; }

        [DataMember(Order = 2)]
        public Guid GroupId { get; set; }
    }
}
