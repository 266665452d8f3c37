/*
 * JavaScript interop bridge for the job grid that applies job add, edit and delete response models
 * to the grid's client-side store.
 */
using mellevan.web.client.Shared.JsInterop.Interfaces;
using mellevan.web.shared.contracts.models.Jobs;

namespace mellevan.web.client.RazorComponents.JobGrid.Interfaces;

public interface IJobGridJsInteropBridge : IJsInteropBridge
{
    public Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel);
    public Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel);
    public Task DeleteJobsFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel);
}
