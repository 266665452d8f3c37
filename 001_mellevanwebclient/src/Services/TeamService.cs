/*
 * Loads teams for the signed-in web user through TeamServiceClient, optionally narrowed to one
 * team id given as a string, and exposes the lookup to script code.
 */
using core.extensions.DataTypes;

using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class TeamService : ServiceBase<TeamService>, ITeamService
{
    public TeamService(IServiceProvider serviceProvider, ILogger<TeamService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    public DotNetObjectReference<TeamService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<TeamModel>> GetAsync(string teamId = null)
    {
        try
        {
            // GetWebUserId reads the id from the authentication state. Its .Value is read only
            // when building the request, after the client has been resolved, so the using
            // declaration still disposes that client if the read throws.
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<Clients.TeamServiceClient>();

            var request = new shared.contracts.models.Teams.TeamRequestModel()
            {
                WebUserId = webUserId.Value,
                TeamId = teamId.GetGuid()
            };

            return await serviceContract.GetAsync(request);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
