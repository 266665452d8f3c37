/*
 * Code-first gRPC contract for jobs. It covers date-range and recurring reads, add, edit, delete
 * by id, a job's assignees, removing a recurring instance, adding a recurring child, and reading a
 * job with its child entities. It also generates data for new and cloned jobs. Each call takes
 * exactly one request model and returns one response model, the shape protobuf-net.Grpc code-first
 * calls use.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Jobs;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobServiceContract
    {
        Task<JobResponseModel> GetJobsByStartDateEndDateAsync(JobRequestModel jobRequestModel);

        /// <summary>
        /// Takes the same request model as the date-range call above.
        /// </summary>
        Task<JobResponseModel> GetRecurringJobsAsync(JobRequestModel jobRequestModel);

        Task<AddJobResponseModel> AddAsync(AddJobRequestModel addJobRequestModel);

        Task<EditJobsResponseModel> EditAsync(EditJobsRequestModel editJobsRequestModel);

        Task<DeleteJobByIdResponseModel> DeleteByIdAsync(DeleteJobByIdRequestModel deleteJobByIdRequestModel);

        Task<GetAssigneesForJobResponseModel> GetAssigneesForJobAsync(GetAssigneesForJobRequestModel getAssigneesForJobRequestModel);

        Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(RemoveRecurringJobInstanceRequestModel removeRecurringJobInstanceRequestModel);

        Task<AddRecurringChildJobResponseModel> AddRecurringChildJobAsync(AddRecurringChildJobRequestModel addRecurringChildJobRequestModel);

        Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(GetJobByIdWithChildEntitiesRequestModel getJobByIdWithChildEntitiesRequestModel);

        Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync(AutoGenerateNewJobDataRequestModel autoGenerateNewJobDataRequestModel);

        Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(AutoGenerateCloneJobDataRequestModel autoGenerateCloneJobDataRequestModel);
    }
}
