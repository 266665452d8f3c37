using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PermissionSystemGroups;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionSystemGroupService : ServiceBase<PermissionSystemGroupService>, IPermissionSystemGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionSystemGroupService(IServiceProvider serviceProvider, ILogger<PermissionSystemGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionSystemGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Script-callable lookup of system permission groups. Nothing from the current user is added
    /// to the request.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionSystemGroupModel>> GetPermissionSystemGroupsAsync()
    {
        try
        {
            // The client is scoped to this one call and disposed when the method ends.
            using var systemGroupClient = await GetServiceContractAsync<PermissionSystemGroupServiceClient>();
            return await systemGroupClient.GetPermissionSystemGroupsAsync();
        }
        catch (Exception ex)
        {
            // The failure is logged by message and rethrown as is. Handling is left to the caller.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
