/*
 * Fetches SLA models from SlaServiceClient, either all of them or those for a list of contract
 * ids, with no user context.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class SlaService : ServiceBase<SlaService>, ISlaService
{
    public SlaService(IServiceProvider serviceProvider, ILogger<SlaService> logger) : base(serviceProvider, logger)
    {

    }

    public DotNetObjectReference<SlaService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<SlaModel>> GetAllAsync()
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<SlaServiceClient>();
            return await serviceContract.GetAllAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<IList<SlaModel>> GetByContractIdsAsync(List<Guid> contractIds)
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<SlaServiceClient>();
            // contractIds goes to the client unchanged, including null or an empty list.
            var serviceResponse = await serviceContract.GetByContractIdsAsync(contractIds);

            // A null response stays null. Otherwise ToList copies the result into a new List, so
            // the caller gets a list separate from the one the client returned.
            return serviceResponse?.ToList();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
