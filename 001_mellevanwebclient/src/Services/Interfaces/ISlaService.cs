/*
 * Declares SLA lookups, all or by contract ids, plus a script-callable SlaService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ISlaService
{
    DotNetObjectReference<SlaService> CreateDotNetReference();
    Task<IList<SlaModel>> GetAllAsync();
    Task<IList<SlaModel>> GetByContractIdsAsync(List<Guid> contractIds);
}
