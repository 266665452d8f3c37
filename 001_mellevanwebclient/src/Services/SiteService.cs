/*
 * Loads sites for the signed-in web user through SiteServiceClient. It returns either all of them
 * or a cascading list limited to given customer ids and an optional site id. Both methods build a
 * request carrying the user id from the authentication state and resolve the client through
 * ServiceBase. They dispose the client on exit and log, then rethrow, any failure.
 */
using core.extensions.DataTypes;
using core.extensions.Security;

using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class SiteService : ServiceBase<SiteService>, ISiteService
{
    public SiteService(IServiceProvider serviceProvider, ILogger<SiteService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    public DotNetObjectReference<SiteService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Not JSInvokable, so script code holding the reference from CreateDotNetReference cannot call
    /// it; only GetCascadingAsync is exposed that way.
    /// </summary>
    public async Task<IList<SiteModel>> GetAsync()
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            var userId = user.GetUserId().Value;

            var requestModel = new SiteGetAllRequestModel()
            {
                WebUserId = userId,
            };

            using var serviceContract = await GetServiceContractAsync<Clients.SiteServiceClient>();
            return await serviceContract.GetSitesAsync(requestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<IList<SiteModel>> GetCascadingAsync(IList<Guid> customerIds, string siteId = null)
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            var userId = user.GetUserId().Value;

            var getCascadingRequestModel = new SiteGetCascadingRequestModel()
            {
                CustomerIds = customerIds,
                WebUserId = userId,
                SiteId = siteId.GetGuid()
            };

            using var serviceContract = await GetServiceContractAsync<Clients.SiteServiceClient>();
            return await serviceContract.GetCascadingSitesAsync(getCascadingRequestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
