/*
 * Loads sub-locations for the signed-in web user through SubLocationServiceClient. It returns
 * either all of them or a cascading list narrowed by location ids and an optional sub-location id.
 * Every request carries the user id read from the authentication state. Each call resolves the
 * client, disposes it on exit, and logs then rethrows failures.
 */
using core.extensions.DataTypes;
using core.extensions.Security;

using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class SubLocationService : ServiceBase<SubLocationService>, ISubLocationService
{
    public SubLocationService(IServiceProvider serviceProvider, ILogger<SubLocationService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    public DotNetObjectReference<SubLocationService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Only GetCascadingAsync is JSInvokable; this method can be reached from .NET code alone.
    /// </summary>
    public async Task<IList<SubLocationModel>> GetAsync()
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            var userId = user.GetUserId().Value;

            var requestModel = new SubLocationGetAllRequestModel()
            {
                WebUserId = userId,
            };

            using var serviceContract = await GetServiceContractAsync<Clients.SubLocationServiceClient>();
            return await serviceContract.GetSubLocationsAsync(requestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<IList<SubLocationModel>> GetCascadingAsync(IList<Guid> locationIds, string subLocationId = null)
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            // The user id is read before the client is resolved, so a failure here never creates a
            // client.
            var userId = user.GetUserId().Value;

            // subLocationId, null by default, is converted with GetGuid; locationIds goes through
            // as given.
            var cascadingRequestModel = new SubLocationCascadingRequestModel()
            {
                WebUserId = userId,
                LocationIds = locationIds,
                SubLocationId = subLocationId.GetGuid()
            };

            using var serviceContract = await GetServiceContractAsync<Clients.SubLocationServiceClient>();
            return await serviceContract.GetCascadingSubLocationsAsync(cascadingRequestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
