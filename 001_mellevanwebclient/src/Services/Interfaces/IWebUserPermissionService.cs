/*
 * Declares reading all web user permissions or the current web user's, and editing or adding them
 * through request models that each yield a matching response model, plus a script-callable
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.client.Services.Interfaces;

public interface IWebUserPermissionService
{
    DotNetObjectReference<WebUserPermissionService> CreateDotNetReference();
    Task<IList<WebUserPermissionModel>> GetAllAsync();
    Task<WebUserPermissionModel> GetByCurrentWebUserAsync();
    Task<EditWebUserPermissionResponseModel> EditAsync(EditWebUserPermissionRequestModel editWebUserPermissionRequestModel);
    Task<AddWebUserPermissionResponseModel> AddAsync(AddWebUserPermissionRequestModel addWebUserPermissionRequestModel);
}
