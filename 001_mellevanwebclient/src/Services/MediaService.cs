using Grpc.Net.Client;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Media;
using Newtonsoft.Json;

namespace mellevan.web.client.Services;

/// <summary>
/// This service has no authentication provider, so its media request carries no user id.
/// </summary>
public class MediaService: ServiceBase<MediaService>, IMediaService
{
    public MediaService(IServiceProvider serviceProvider, ILogger<MediaService> logger) : base(serviceProvider, logger) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<MediaService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }
    /// <summary>
    /// Page scripts can call this method. They get the list back, or a rejected promise when the
    /// call throws.
    /// </summary>
    [JSInvokable]
    public async Task<IList<MediaModel>> GetAsync()
    {
        try
        {
          
            using var MediaClient = await GetServiceContractAsync<MediaServiceClient>();
            return await MediaClient.GetMediaAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
