using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PermissionAssetGroups;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionAssetGroupService : ServiceBase<PermissionAssetGroupService>, IPermissionAssetGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionAssetGroupService(IServiceProvider serviceProvider, ILogger<PermissionAssetGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionAssetGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Callable from page scripts. No user id is sent, so any user scoping happens behind the
    /// client.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionAssetGroupModel>> GetPermissionAssetGroupsAsync()
    {
        try
        {
            // Each call creates the client and disposes it when the call ends. Nothing is cached
            // between calls.
            using var assetGroupClient = await GetServiceContractAsync<PermissionAssetGroupServiceClient>();
            return await assetGroupClient.GetPermissionAssetGroupsAsync();
        }
        catch (Exception ex)
        {
            // Only the message is logged, so the stack trace is not in the log. The rethrow keeps
            // the original exception.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
