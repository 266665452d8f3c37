/*
 * Declares a job status list fetch and a script-callable JobStatusService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobStatusService
{
    DotNetObjectReference<JobStatusService> CreateDotNetReference();
    Task<IList<JobStatusModel>> GetAsync();
}
