/*
 * Declares a permission job group list fetch and a script-callable PermissionJobGroupService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PermissionJobGroups;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionJobGroupService
{
    DotNetObjectReference<PermissionJobGroupService> CreateDotNetReference();
    Task<IList<PermissionJobGroupModel>> GetPermissionJobGroupsAsync();
}
