using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionGroupService : ServiceBase<PermissionGroupService>, IPermissionGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionGroupService(IServiceProvider serviceProvider, ILogger<PermissionGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Unlike the other permission lookups, this service can also create, update and delete groups,
    /// and scripts can call all four methods.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionGroupGetResponseModel>> GetAsync()
    {
        try
        {
            using var permissionGroupClient = await GetServiceContractAsync<PermissionGroupServiceClient>();
            return await permissionGroupClient.GetAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// Creating a group also carries its roles in the same model, which goes to the client's
    /// InsertAsync.
    /// </summary>
    [JSInvokable]
    public async Task<PermissionGroupResponseModel> CreateAsync(PermissionGroupAndRolesModel groupModel)
    {
        try
        {
            using var permissionGroupClient = await GetServiceContractAsync<PermissionGroupServiceClient>();
            return await permissionGroupClient.InsertAsync(groupModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// Update takes the full group-and-roles model, not just changed fields. Its contents are
    /// passed through unchanged.
    /// </summary>
    [JSInvokable]
    public async Task<PermissionGroupResponseModel> UpdateAsync(PermissionGroupAndRolesModel groupModel)
    {
        try
        {
            using var permissionGroupClient = await GetServiceContractAsync<PermissionGroupServiceClient>();
            return await permissionGroupClient.UpdateAsync(groupModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
    /// <summary>
    /// Delete also takes the full model rather than an id. The client decides which fields identify
    /// the group.
    /// </summary>
    [JSInvokable]
    public async Task<PermissionGroupResponseModel> DeleteAsync(PermissionGroupAndRolesModel groupModel)
    {
        try
        {
            // Each of the four methods opens and disposes its own client, so no connection is
            // shared between them.
            using var permissionGroupClient = await GetServiceContractAsync<PermissionGroupServiceClient>();
            return await permissionGroupClient.DeleteAsync(groupModel);
        }
        catch (Exception ex)
        {
            // Write failures are logged and then rethrown, so the script caller can tell that the
            // change did not happen.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
