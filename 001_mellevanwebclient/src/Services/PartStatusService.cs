using Grpc.Net.Client;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.PartStatuses;

namespace mellevan.web.client.Services;

/// <summary>
/// Takes an authentication provider, but the shown lookup does not use it. The request is sent
/// without a user id.
/// </summary>
public class PartStatusService : ServiceBase<PartStatusService>, IPartStatusService
{
    public PartStatusService(IServiceProvider serviceProvider, ILogger<PartStatusService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<PartStatusService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }
    /// <summary>
    /// <remarks>Get all Part Statuses for this customer</remarks>
    /// </summary>
    /// <returns>The Results as a List of PartsStatusModel</returns>
    [JSInvokable]
    public async Task<IList<PartStatusModel>> GetAsync()
    {
        try
        {
            // The client is disposed when the method ends, so a fresh contract is obtained on
            // every call.
            using var partStatusClient = await GetServiceContractAsync<PartStatusServiceClient>();
            return await partStatusClient.GetPartStatusesAsync();
        }
        catch (Exception e)
        {
            Logger.LogError(e.Message);
            throw;
        }
    }
}
