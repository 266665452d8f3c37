/*
 * Gives JavaScript two ways to read contracts: all of them, or those belonging to a list of
 * customer ids. Both methods get a ContractServiceClient from ServiceBase, return its response and
 * dispose the client on exit, logging the message and rethrowing on failure. Neither call consults
 * the signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
    public class ContractService : ServiceBase<ContractService>, IContractService
    {
        public ContractService(
            IServiceProvider serviceProvider,
            ILogger<ContractService> logger) : base(serviceProvider, logger)
        {
        }

        public DotNetObjectReference<ContractService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<ContractModel>> GetAllAsync()
        {
            try
            {
                using var serviceClient = await this.GetServiceContractAsync<ContractServiceClient>();
                var clientResponse = await serviceClient.GetAllAsync();

                return clientResponse;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }

        [JSInvokable()]
        public async Task<IList<ContractModel>> GetByCustomerIdsAsync(List<Guid> customerIds)
        {
            try
            {
                using var serviceClient = await this.GetServiceContractAsync<ContractServiceClient>();
                var clientResponse = await serviceClient.GetByCustomerIdsAsync(customerIds);

                // A non-null response is copied into a new List, while a null response stays null
                // instead of becoming an empty list.
                return clientResponse?.ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }
    }
}
