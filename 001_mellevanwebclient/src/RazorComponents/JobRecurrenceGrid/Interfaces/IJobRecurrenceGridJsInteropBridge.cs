/*
 * Same three store operations as the job grid bridge, for the recurrence grid, but it does not
 * extend IJsInteropBridge.
 */
using mellevan.web.shared.contracts.models.Jobs;

namespace mellevan.web.client.RazorComponents.JobRecurrenceGrid.Interfaces;

public interface IJobRecurrenceGridJsInteropBridge
{
    public Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel);
    public Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel);
    public Task DeleteJobsFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel);
}
