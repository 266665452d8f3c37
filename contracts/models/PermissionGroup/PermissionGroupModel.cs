/*
 * A named, described permission group with the roles it holds, each member serialized in the Order
 * shown; the role list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    [DataContract]
    public class PermissionGroupModel
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public List<PermissionRoleModel> PermissionRoleModels { get; set; } = new List<PermissionRoleModel>();
    }
}
