/*
 * Declares contract lookups, all or filtered by customer ids, plus a script-callable reference to
 * ContractService.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IContractService
{
    DotNetObjectReference<ContractService> CreateDotNetReference();
    Task<IList<ContractModel>> GetAllAsync();

    Task<IList<ContractModel>> GetByCustomerIdsAsync(List<Guid> customerIds);
}
