/*
 * Retrieves parts through the part service contract, unwrapping the response's AxParts into a
 * list.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.AxParts;

namespace mellevan.web.client.Clients
{
    public class AxPartServiceClient : ServiceContractClientBase<IAxPartServiceContract>
    {
        public async Task<IList<AxPartModel>> GetAxPartsAsync()
        {
            var response = await ServiceContract.GetAxParts();
            // Returns null, not an empty list, when the response or AxParts is null.
            return response?.AxParts?.ToList() ?? null!;
        }
    }
}
