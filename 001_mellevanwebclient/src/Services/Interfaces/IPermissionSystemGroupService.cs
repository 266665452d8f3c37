/*
 * Declares a permission system group list fetch and a script-callable PermissionSystemGroupService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PermissionSystemGroups;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionSystemGroupService
{
    DotNetObjectReference<PermissionSystemGroupService> CreateDotNetReference();
    Task<IList<PermissionSystemGroupModel>> GetPermissionSystemGroupsAsync();
}
