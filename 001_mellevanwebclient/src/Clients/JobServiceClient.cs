/*
 * Wraps the job service contract: each method packs its plain arguments into the matching request
 * model, awaits the contract call and returns the response. Only GetJobsAsync changes a response:
 * it adds a placeholder entry to batch 0 when that batch holds no non-recurring job. Every write
 * request carries RequestId 1 and Revision 1.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.JobIssues;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;


namespace mellevan.web.client.Clients;

public class JobServiceClient : ServiceContractClientBase<IJobServiceContract>
{

    /// <summary>
    /// Unlike the other job clients here, this one declares its own constructor. It forwards the
    /// HTTP client, navigation manager and gRPC channel service to the base, plus two int.MaxValue
    /// arguments and true.
    /// </summary>
    public JobServiceClient(HttpClient httpClient, Microsoft.AspNetCore.Components.NavigationManager navigationManager, IGrpcChannelService grpcChannelService)
        : base(httpClient, navigationManager, grpcChannelService, int.MaxValue, int.MaxValue, true)
    { }

    /// <summary>
    /// Builds one request from the filter arguments and fetches one batch of jobs for the date
    /// range. includeRecurring is passed through unchanged.
    /// </summary>
    public async Task<JobResponseModel> GetJobsAsync(Guid webUserId, DateTime startDate, DateTime endDate, string clientPO, string clientRefNo, List<Guid> selectedEngineerIds, List<Guid> selectedTeamIds, int batchNumber, bool includeRecurring)
    {
        var request = new JobRequestModel
        {
            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate,
            BatchNumber = batchNumber,
            IncludeRecurring = includeRecurring,
            ClientPO = clientPO,
            ClientRefNo = clientRefNo,
            SelectedEngineerIds = selectedEngineerIds,
            SelectedTeamIds = selectedTeamIds
        };

        var response = await ServiceContract.GetJobsByStartDateEndDateAsync(request);

        // Only the first batch gets the placeholder check, so later batches never add another one.
        if (batchNumber == 0)
        {
            // All is true on an empty sequence, so an empty list also takes this branch. For
            // example, two returned jobs that both have a RecurrenceRule lead to the placeholder,
            // while a single job without a rule does not.
            if (response.Jobs == null || response.Jobs.All(job => job.RecurrenceRule != null))
            {
                // The placeholder spans the requested range and is flagged IsEventSchema; no other
                // fields are set here.
                var emptyJob = new JobModel
                {
                    StartDate = startDate,
                    EndDate = endDate,
                    IsEventSchema = true
                };

                // Appends to the existing sequence when there is one, otherwise creates a one-item
                // list. Either way, Jobs is not null afterwards.
                response.Jobs = response.Jobs?.Append(emptyJob) ?? new List<JobModel> { emptyJob };
            }
        }

        return response;
    }

    /// <summary>
    /// Uses the same filters as GetJobsAsync but leaves IncludeRecurring unset. It returns the
    /// response unchanged, with no placeholder step.
    /// </summary>
    public async Task<JobResponseModel> GetRecurringJobsAsync(Guid webUserId, DateTime startDate, DateTime endDate, string clientPO, string clientRefNo, List<Guid> selectedEngineerIds, List<Guid> selectedTeamIds, int batchNumber)
    {
        var request = new JobRequestModel
        {

            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate,
            BatchNumber = batchNumber,
            ClientPO = clientPO,
            ClientRefNo = clientRefNo,
            SelectedEngineerIds = selectedEngineerIds,
            SelectedTeamIds = selectedTeamIds

        };
        return await ServiceContract.GetRecurringJobsAsync(request);
    }



    /// <summary>
    /// The patch list is sent as given with no check, so an empty list still reaches the contract.
    /// </summary>
    public async Task<AddJobResponseModel> AddAsync(IList<JobPatchOperationModel> jobPatchOperationModels)
    {
        var request = new AddJobRequestModel
        {
            RequestId = 1,
            Revision = 1,
            JobPatchOperationModels = jobPatchOperationModels
        };

        return await ServiceContract.AddAsync(request);
    }

    /// <summary>
    /// Has the same shape as AddAsync plus the acting web user. The request property here is named
    /// jobPatchOperationModels in lower case.
    /// </summary>
    public async Task<EditJobsResponseModel> EditAsync(IList<JobPatchOperationModel> jobPatchOperationModels, Guid webUserId)
    {
        var request = new EditJobsRequestModel
        {
            RequestId = 1,
            Revision = 1,
            jobPatchOperationModels = jobPatchOperationModels,
            WebUserId = webUserId
        };

        return await ServiceContract.EditAsync(request);
    }

    public async Task<DeleteJobByIdResponseModel> DeleteByIdAsync(Guid jobId)
    {
        var request = new DeleteJobByIdRequestModel
        {
            RequestId = 1,
            Revision = 1,
            JobId = jobId
        };

        return await ServiceContract.DeleteByIdAsync(request);
    }

    public async Task<JobAssigneesModel> GetAssigneesForJobAsync(Guid webUserId)
    {
        var request = new GetAssigneesForJobRequestModel
        {
            WebUserId = webUserId,
        };
        var responseModel = await ServiceContract.GetAssigneesForJobAsync(request);
        // Returns null when the response or its JobAssignees is missing, despite the non-nullable
        // return type.
        return responseModel?.JobAssignees ?? null!;

    }

    /// <summary>
    /// Targets one occurrence of a recurring job by its parent id and that occurrence's start date.
    /// </summary>
    public async Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(Guid parentJobId, DateTime startDate)
    {
        var request = new RemoveRecurringJobInstanceRequestModel
        {
            RequestId = 1,
            Revision = 1,
            ParentJobId = parentJobId,
            StartDate = startDate
        };

        return await ServiceContract.RemoveRecurringJobInstanceAsync(request);
    }

    /// <summary>
    /// Sends the new occurrences and the updates together in a single request to
    /// AddRecurringChildJobAsync.
    /// </summary>
    public async Task<AddRecurringChildJobResponseModel> CreateRecurringJobOccurrence(Guid webUserId, List<JobPatchOperationModel> addOperations, List<JobPatchOperationModel> updates)
    {
        var request = new AddRecurringChildJobRequestModel
        {
            RequestId = 1,
            Revision = 1,
            AddJobPatchOperationModels = addOperations,
            UpdateJobPatchOperationModels = updates,
            WebUserId = webUserId

        };
        return await ServiceContract.AddRecurringChildJobAsync(request);
    }
    public async Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(Guid jobId)
    {
        var request = new GetJobByIdWithChildEntitiesRequestModel
        {
            JobId = jobId
        };

        return await ServiceContract.GetJobByIdWithChildEntitiesAsync(request);
    }

    public async Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync(Guid? webUserId)
    {
        var request = new AutoGenerateNewJobDataRequestModel
        {
            WebUserId = webUserId
        };

        return await ServiceContract.AutoGenerateNewJobDataAsync(request);
    }

    /// <summary>
    /// Same as AutoGenerateNewJobDataAsync, plus the id of the job to clone.
    /// </summary>
    public async Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(Guid? webUserId, Guid jobId)
    {
        var request = new AutoGenerateCloneJobDataRequestModel
        {
            WebUserId = webUserId,
            JobId = jobId
        };

        return await ServiceContract.AutoGenerateCloneJobDataAsync(request);
    }


}
