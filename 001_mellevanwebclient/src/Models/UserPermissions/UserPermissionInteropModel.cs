/*
 * Holds one permission as a Type string and a Value string.
 */
namespace mellevan.web.client.Models.UserPermissions
{
    public class UserPermissionInteropModel
    {
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
