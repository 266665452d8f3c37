/*
 * Fetches asset lists from the asset service contract, either by web user or by customer site and
 * web user. Both methods await the contract call, then copy the response's AxAssets into a new
 * list.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.models.AxAssets;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.AxAssets;

namespace mellevan.web.client.Clients
{
    public class AxAssetServiceClient : ServiceContractClientBase<IAxAssetServiceContract>
    {
        public async Task<IList<AxAssetModel>> GetAxAssetByWebUserAsync(AxAssetByWebUserRequestModel axAssetRequestModel) 
        {
            var response = await ServiceContract.GetAxAssetsByWebUserAsync(axAssetRequestModel);
            // A null response or null AxAssets yields null, not an empty list; null! only silences
            // the nullable warning.
            return response?.AxAssets?.ToList() ?? null!;
        }

        public async Task<IList<AxAssetModel>> GetAxAssetByCustomerSiteWebUserAsync(AxAssetByCustomerSiteWebUserRequestModel axAssetRequestModel)
        {
            var response = await ServiceContract.GetAxAssetsByCustomerSiteWebUserAsync(axAssetRequestModel);
            return response?.AxAssets?.ToList() ?? null!;
        }

    }
}
