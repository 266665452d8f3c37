using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PermissionJobGroups;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionJobGroupService : ServiceBase<PermissionJobGroupService>, IPermissionJobGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionJobGroupService(IServiceProvider serviceProvider, ILogger<PermissionJobGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionJobGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Script-callable lookup. No user id is sent, so the backend decides which job groups are
    /// returned.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionJobGroupModel>> GetPermissionJobGroupsAsync()
    {
        try
        {
            // A new client is created and then disposed within each call. Nothing survives between
            // invocations.
            using var jobGroupClient = await GetServiceContractAsync<PermissionJobGroupServiceClient>();
            return await jobGroupClient.GetPermissionJobGroupsAsync();
        }
        catch (Exception ex)
        {
            // Only the message is logged. The rethrow lets script callers receive the rejection.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
