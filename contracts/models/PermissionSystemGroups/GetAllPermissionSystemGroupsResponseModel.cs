/*
 * Returns the system-area permission groups as one list; with no initializer, the list stays null
 * until a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionSystemGroups;

namespace mellevan.web.shared.contracts.models.PermissionSystemGroups
{
    [DataContract]
    public class GetAllPermissionSystemGroupsResponseModel
    {
        [DataMember(Order = 1)]
        public List<PermissionSystemGroupModel> PermissionSystemGroups { get; set; }
    }
}
