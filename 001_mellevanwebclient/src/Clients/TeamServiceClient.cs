/*
 * Fetches teams for a web user through the inherited team contract and returns them as a new list,
 * or null when the response or its Teams collection is null.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Teams;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class TeamServiceClient : ServiceContractClientBase<ITeamServiceContract>
{
    /// <summary>
    /// Passes the injected HttpClient, NavigationManager and gRPC channel service to the base
    /// constructor, together with two int.MaxValue arguments and true, which are fixed for every
    /// instance.
    /// </summary>
    public TeamServiceClient(HttpClient httpClient, NavigationManager navigationManager,
        IGrpcChannelService grpcChannelService) : base(httpClient, navigationManager, grpcChannelService,
        int.MaxValue, int.MaxValue, true)
    {
    }

    public async Task<IList<TeamModel>> GetAsync(TeamRequestModel teamRequestModel) =>
        (await ServiceContract.GetAllByWebUserAsync(teamRequestModel))?.Teams?.ToList();
}
