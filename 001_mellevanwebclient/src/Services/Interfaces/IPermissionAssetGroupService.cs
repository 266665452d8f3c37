/*
 * Declares a permission asset group list fetch and a script-callable PermissionAssetGroupService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PermissionAssetGroups;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionAssetGroupService
{
    DotNetObjectReference<PermissionAssetGroupService> CreateDotNetReference();
    Task<IList<PermissionAssetGroupModel>> GetPermissionAssetGroupsAsync();
}
