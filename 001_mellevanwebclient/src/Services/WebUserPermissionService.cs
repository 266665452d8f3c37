/*
 * Reads and changes web user permissions through WebUserPermissionServiceClient: all permissions,
 * the signed-in user's permissions, and edit and add requests. Only the current-user lookup takes
 * the id from the authentication state. Edit and add forward the caller's request model as it is,
 * and GetAllAsync unwraps the list from the client's response. Every method is JSInvokable,
 * resolves the client per call, and logs then rethrows failures.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.client.Services;

public class WebUserPermissionService : ServiceBase<WebUserPermissionService>, IWebUserPermissionService
{
    public WebUserPermissionService(IServiceProvider serviceProvider, ILogger<WebUserPermissionService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    public DotNetObjectReference<WebUserPermissionService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<WebUserPermissionModel>> GetAllAsync()
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<Clients.WebUserPermissionServiceClient>();

            var response = await serviceContract.GetAllAsync();
            // A null response yields null rather than an empty list.
            return response?.WebUserPermissions;
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<WebUserPermissionModel> GetByCurrentWebUserAsync()
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            // When the id has no value, the method returns null before any client is resolved, so
            // callers must handle a null model.
            if (!webUserId.HasValue)
            {
                return null;
            }

            using var serviceContract = await GetServiceContractAsync<Clients.WebUserPermissionServiceClient>();
            return await serviceContract.GetByWebUserIdAsync(webUserId.Value);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<EditWebUserPermissionResponseModel> EditAsync(EditWebUserPermissionRequestModel editWebUserPermissionRequestModel)
    {
        try
        {
            // The request model is forwarded unchanged, with no user id taken from the
            // authentication state.
            using var serviceContract = await GetServiceContractAsync<Clients.WebUserPermissionServiceClient>();
            return await serviceContract.EditAsync(editWebUserPermissionRequestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<AddWebUserPermissionResponseModel> AddAsync(AddWebUserPermissionRequestModel addWebUserPermissionRequestModel)
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<Clients.WebUserPermissionServiceClient>();
            // Passes the add request through unchanged and returns the client's response model.
            return await serviceContract.AddAsync(addWebUserPermissionRequestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
