/*
 * Response listing web user permissions; the list starts empty, so a reply with no permissions
 * holds an empty list rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
    [DataContract]
    public class GetAllWebUserPermissionResponseModel
    {
        [DataMember(Order = 1)]
        public List<WebUserPermissionModel> WebUserPermissions { get; set; } = new List<WebUserPermissionModel>();
    }
}
