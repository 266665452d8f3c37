/*
 * Interop bridge for the job scheduler. It is initialised against the scheduler's rendered element
 * and exposes the scheduler configuration. It also pushes job service responses into the
 * scheduler's store, including recurring-job exception children and recurrence resets.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Shared.JsInterop.Interfaces;
using mellevan.web.shared.contracts.models.Jobs;

namespace mellevan.web.client.RazorComponents.JobScheduler.Interfaces;

public interface IJobSchedulerJsInteropBridge : IJsInteropBridge
{
    /// <summary>
    /// An ElementReference is only valid after the element has rendered, so call this after
    /// rendering.
    /// </summary>
    Task Initialise(ElementReference schedulerElementRef);

    Task<object> GetSchedulerConfiguration();

    public Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel);

    public Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel);

    public Task DeleteJobFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel);

    public Task AddChildExceptionJobsToStoreAsync(RemoveRecurringJobInstanceResponseModel removeRecurringJobInstanceResponseModel);

    public Task ResetJobRecurrenceInStoreAsync(AddRecurringChildJobResponseModel addRecurringChildJobResponseModel);
}
