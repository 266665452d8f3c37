/*
 * Declares job category lookups, all or by job area ids, plus a script-callable JobCategoryService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobCategoryService
{
    DotNetObjectReference<JobCategoryService> CreateDotNetReference();
    Task<IList<JobCategoryModel>> GetAllAsync();
    Task<IList<JobCategoryModel>> GetByJobAreaIdsAsync(List<Guid> jobAreaIds);
}
