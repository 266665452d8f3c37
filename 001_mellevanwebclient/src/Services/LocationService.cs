using Grpc.Net.Client;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using core.extensions.Security;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.contracts.models.Locations;
using core.extensions.DataTypes;


namespace mellevan.web.client.Services;

/// <summary>
/// Wraps the location gRPC client for Razor components and, through the attributed method, for page
/// scripts. Every call reads the signed-in user first.
/// </summary>
public class LocationService : ServiceBase<LocationService>, ILocationService
{
    public LocationService(IServiceProvider serviceProvider, ILogger<LocationService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<LocationService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// <remarks>
    /// Returns a list of Locations
    /// </remarks>
    /// </summary>
    /// <returns>
    /// LocationModel
    /// </returns>
    public async Task<IList<LocationModel>> GetAsync()
    {
        try
        {
            var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
            // GetUserId yields a nullable value and guid.Value throws when the user carries no id
            // claim. So GetAsync can only be called once a user is signed in.
            var guid = authState.User.GetUserId();
            var requestModel = new LocationGetAllRequestModel
            {
                WebUserId = guid.Value
            };

            // The client is disposed at the end of each call, so every request asks the base class
            // for a new contract.
            using var LocationClient = await GetServiceContractAsync<LocationServiceClient>();
            return await LocationClient.GetLocationsAsync(requestModel);
        }
        catch (Exception e)
        {
            // Only the message is logged and the original exception is rethrown unchanged.
            // Callers, including script callers, still see the failure.
            Logger.LogError(e.Message);
            throw;
        }
    }

    /// <summary>
    /// <remarks>
    /// Returns a list of Locations
    /// </remarks>
    /// </summary>
    /// <returns>
    /// LocationModel
    /// </returns>
    [JSInvokableAttribute]
    public async Task<IList<LocationModel>> GetCascadingAsync(IList<Guid> siteIds, string? locationId = null)
    {
        try
        {
            var authState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
            var guid = authState.User.GetUserId();
            var getCascadingRequestModel = new LocationGetCascadingRequestModel
            {
                WebUserId = guid.Value,
                SiteIds = siteIds,
                LocationId = locationId.GetGuid(),
            };

            using var LocationClient = await GetServiceContractAsync<LocationServiceClient>();
            return await LocationClient.GetCascadingAsync(getCascadingRequestModel);
        }
        catch (Exception e)
        {
            Logger.LogError(e.Message);
            throw;
        }
    }
}
