/*
 * Declares a job type list fetch and a script-callable JobTypeService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobTypeService
{
    DotNetObjectReference<JobTypeService> CreateDotNetReference();
    Task<IList<JobTypeModel>> GetAsync();
}
