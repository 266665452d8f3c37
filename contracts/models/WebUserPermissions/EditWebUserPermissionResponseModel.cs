/*
 * Reply to an edit, carrying one WebUserPermissionModel; it has no default, so it may be null.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
    [DataContract]
    public class EditWebUserPermissionResponseModel
    {
        [DataMember(Order = 1)]
        public WebUserPermissionModel WebUserPermission { get; set; }
    }
}
