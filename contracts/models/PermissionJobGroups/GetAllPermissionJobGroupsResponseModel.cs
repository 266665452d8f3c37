/*
 * Returns the job-area permission groups as one list; with no initializer, the list stays null
 * until a sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionJobGroups;

namespace mellevan.web.shared.contracts.models.PermissionJobGroups
{
    [DataContract]
    public class GetAllPermissionJobGroupsResponseModel
    {
        [DataMember(Order = 1)]
        public List<PermissionJobGroupModel> PermissionJobGroups { get; set; }
    }
}
