/*
 * Retrieves contracts from the contract service, either all of them or only those for the given
 * customer ids. Both calls copy the response's Contracts into a list the same way.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.models.Contracts;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients
{
    public class ContractServiceClient : ServiceContractClientBase<IContractServiceContract>
    {
        public async Task<IList<ContractModel>> GetAllAsync()
        {
            var response = await ServiceContract.GetAllAsync();
            // A null response or null Contracts gives null rather than an empty list.
            return response?.Contracts?.ToList() ?? null!;
        }

        public async Task<IList<ContractModel>> GetByCustomerIdsAsync(IList<Guid> customerIds)
        {
            // The ids are handed to the contract unchanged, with no check here for null or empty.
            var response = await ServiceContract.GetByCustomerIdsAsync(customerIds);
            return response?.Contracts?.ToList() ?? null!;
        }
    }
}
