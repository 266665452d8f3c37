/*
 * Declares permission group reads plus create, update and delete, each taking the group together
 * with its roles and returning a PermissionGroupResponseModel, and a script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.client.Services.Interfaces;

public interface IPermissionGroupService
{
    DotNetObjectReference<PermissionGroupService> CreateDotNetReference();
    Task<IList<PermissionGroupGetResponseModel>> GetAsync();
    Task<PermissionGroupResponseModel> CreateAsync(PermissionGroupAndRolesModel groupModel);
    Task<PermissionGroupResponseModel> UpdateAsync(PermissionGroupAndRolesModel groupModel);
    Task<PermissionGroupResponseModel> DeleteAsync(PermissionGroupAndRolesModel groupModel);
}
