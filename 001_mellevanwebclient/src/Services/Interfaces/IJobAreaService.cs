/*
 * Declares a job area list fetch and a script-callable JobAreaService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobAreaService
{
    DotNetObjectReference<JobAreaService> CreateDotNetReference();
    Task<IList<JobAreaModel>> GetAllAsync();
}
