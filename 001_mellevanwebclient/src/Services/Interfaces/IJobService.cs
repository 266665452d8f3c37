/*
 * Declares job reads filtered by nullable start and end dates, client PO and reference number,
 * engineer and team ids and a batch number, plus writes that take lists of patch operation models
 * and return operation-specific response models.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobService
{
    DotNetObjectReference<JobService> CreateDotNetReference();

    Task<IList<JobModel>> GetAsync(
        DateTime? startDate,
        DateTime? endDate,
        string clientPO,
        string clientRefNo,
        List<Guid> selectedEngineerIds,
        List<Guid> selectedTeamIds,
        int batchNumber,
        bool includeRecurring = false);

    /// <summary>
    /// Takes the same filters as GetAsync but has no includeRecurring flag.
    /// </summary>
    Task<IList<JobModel>> GetRecurringAsync(
        DateTime? startDate,
        DateTime? endDate,
        string clientPO,
        string clientRefNo,
        List<Guid> selectedEngineerIds,
        List<Guid> selectedTeamIds,
        int batchNumber);

    Task<AddJobResponseModel> AddAsync(IList<JobPatchOperationModel> jobPatchOperationModels);
    Task<EditJobsResponseModel> EditAsync(IList<JobPatchOperationModel> jobPatchOperationModels);
    Task<DeleteJobByIdResponseModel> DeleteByIdAsync(Guid jobId);
    Task<JobAssigneesModel> GetAssigneesForJobAsync();
    /// <summary>
    /// Identifies the instance by its parent job id and start date rather than by its own id.
    /// </summary>
    Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(Guid parentJobId, DateTime startDate);

    /// <summary>
    /// Takes add operations and update operations as two separate lists.
    /// </summary>
    Task<AddRecurringChildJobResponseModel> CreateRecurringJobOccurrenceAsync(List<JobPatchOperationModel> addOperations, List<JobPatchOperationModel> updates);
    Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(Guid jobId);
    Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync();

    Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(Guid jobId);
}
