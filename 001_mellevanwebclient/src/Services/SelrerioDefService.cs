using Grpc.Net.Client;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

/// <summary>
/// Loads job definitions without any user id, because this constructor takes no authentication
/// provider.
/// </summary>
public class SelrerioDefService : ServiceBase<SelrerioDefService>, ISelrerioDefService
{
    public SelrerioDefService(IServiceProvider serviceProvider, ILogger<SelrerioDefService> logger) : base(serviceProvider, logger) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<SelrerioDefService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// <remarks>
    /// Returns a list of SelrerioDefs
    /// </remarks>
    /// </summary>
    /// <returns>
    /// SelrerioDefModel
    /// </returns>
    [JSInvokable]
    public async Task<IList<SelrerioDefModel>?> GetAsync()
    {
        try
        {
            using var selrerioDefClient = await GetServiceContractAsync<SelrerioDefServiceClient>();
            var result = await selrerioDefClient.GetSelrerioDefsAsync();

            // A null collection comes back as null rather than as an empty list. ToList copies the
            // items into a list that can be indexed.
            return result.SelrerioDefs?.ToList();
        }
        catch (Exception e)
        {
            Logger.LogError(e.Message);
            throw;
        }
    }
}
