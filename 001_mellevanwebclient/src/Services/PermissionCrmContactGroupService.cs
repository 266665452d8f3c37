using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PermissionCrmContactGroups;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionCrmContactGroupService : ServiceBase<PermissionCrmContactGroupService>, IPermissionCrmContactGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionCrmContactGroupService(IServiceProvider serviceProvider, ILogger<PermissionCrmContactGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    // <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionCrmContactGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Script-callable lookup of CRM contact groups. No user id or filter is sent with the request.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionCrmContactGroupModel>> GetPermissionCrmContactGroupsAsync()
    {
        try
        {
            // A fresh client for each call. Disposing it at the end of the method keeps any
            // connection from outliving the request.
            using var crmGroupClient = await GetServiceContractAsync<PermissionCrmContactGroupServiceClient>();
            return await crmGroupClient.GetPermissionCrmContactGroupsAsync();
        }
        catch (Exception ex)
        {
            // Only the message is logged before the rethrow, so details about inner exceptions do
            // not reach the log.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
