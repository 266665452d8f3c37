/*
 * Fetches every asset status from the status service contract and returns them as a list.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;

namespace mellevan.web.client.Clients
{
    public class AxAssetStatusServiceClient : ServiceContractClientBase<IAxAssetStatusServiceContract>
    {
        public async Task<IList<AxAssetStatusModel>> GetAxAssetStatusesAsync()
        {
            var response = await ServiceContract.GetAxAssetStatusesAsync();
            // A null response or null AxAssetStatuses yields null, so callers must check before
            // iterating.
            return response?.AxAssetStatuses?.ToList() ?? null!;
        }
    }
}
