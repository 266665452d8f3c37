using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PermissionAuditGroups;

namespace mellevan.web.client.Services;

/// <summary>
/// Inherits the Service Base class for access to GRPC client services and base methods.
/// </summary>
public class PermissionAuditGroupService : ServiceBase<PermissionAuditGroupService>, IPermissionAuditGroupService
{
    /// <param name="serviceProvider"></param>
    /// <param name="logger"></param>
    /// <param name="authenticationStateProvider"></param>
    public PermissionAuditGroupService(IServiceProvider serviceProvider, ILogger<PermissionAuditGroupService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    // <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PermissionAuditGroupService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Script-callable lookup. The gRPC client decides how a call without a user id gets its
    /// results.
    /// </summary>
    [JSInvokable]
    public async Task<IList<PermissionAuditGroupModel>> GetPermissionAuditGroupsAsync()
    {
        try
        {
            // The client lives only for this call and is disposed at the end of the using scope.
            using var auditGroupClient = await GetServiceContractAsync<PermissionAuditGroupServiceClient>();
            return await auditGroupClient.GetPermissionAuditGroupsAsync();
        }
        catch (Exception ex)
        {
            // The error is logged, then rethrown with its original stack, so the calling script
            // still sees the failure.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
