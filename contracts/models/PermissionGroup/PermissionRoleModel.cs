/*
 * A role as sent to the client: its identifier and its display name, in serialized order.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
    [DataContract]
    public class PermissionRoleModel
    {
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }
    }
}
