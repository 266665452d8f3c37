/*
 * Fetches the engineers tied to a web user by passing the caller's request model unchanged to the
 * engineer service contract and turning the reply into a list.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class EngineerServiceClient : ServiceContractClientBase<IEngineerServiceContract>
{
    public EngineerServiceClient(HttpClient httpClient, NavigationManager navigationManager, IGrpcChannelService grpcChannelService) : base(httpClient, navigationManager, grpcChannelService, int.MaxValue, int.MaxValue, true) { }

    public async Task<IList<EngineerModel>> GetAsync(shared.contracts.models.Engineers.EngineerRequestModel engineerRequestModel)
    {
        var result = await ServiceContract.GetAllByWebUserAsync(engineerRequestModel);
        // A null reply or a null collection yields null, not an empty list.
        return result?.Engineers?.ToList();
    }
}
