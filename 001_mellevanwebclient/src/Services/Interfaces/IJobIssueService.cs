/*
 * Declares job issue lookups, all or by job category ids, plus a script-callable JobIssueService
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobIssueService
{
    DotNetObjectReference<JobIssueService> CreateDotNetReference();
    Task<IList<JobIssueModel>> GetAllAsync();
    Task<IList<JobIssueModel>> GetByJobCategoryIdsAsync(List<Guid> jobCategoryIds);
}
