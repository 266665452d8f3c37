/*
 * Connects the job UI to the remote job client: it queries jobs and recurring jobs in a date
 * window, adds, edits and deletes jobs, manages recurring occurrences, and generates data for new
 * or cloned jobs. Many calls first read the signed-in web user's id from the authentication state.
 * Each call then opens a JobServiceClient that is disposed when it returns. Failures are logged by
 * message and rethrown. Every member except AddAsync and EditAsync is marked JSInvokable, so
 * JavaScript holding the reference from CreateDotNetReference can call it directly.
 */
using core.extensions.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.models.Jobs;

using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace mellevan.web.client.Services
{
	public class JobService : ServiceBase<JobService>, IJobService
	{
		public JobService(
			IServiceProvider serviceProvider,
			ILogger<JobService> logger,
			AuthenticationStateProvider authenticationStateProvider)
				: base(serviceProvider, logger, authenticationStateProvider)
		{
		}

		public DotNetObjectReference<JobService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		/// <summary>
		/// Missing dates fall back to today's UTC date at midnight, so passing both as null asks
		/// for a single-day window. batchNumber and includeRecurring are passed on unchanged.
		/// </summary>
		[JSInvokable]
		public async Task<IList<JobModel>?> GetAsync(DateTime? startDate,
			DateTime? endDate,
			string? clientPO,
			string? clientRefNo,
			List<Guid>? selectedEngineerIds,
			List<Guid>? selectedTeamIds,
			int batchNumber = 0,
			bool includeRecurring = false)
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();
				JobResponseModel? jobResponse;

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				jobResponse = await jobClient.GetJobsAsync(webUserId ?? Guid.Empty,
					startDate ?? DateTime.UtcNow.Date,
					endDate ?? DateTime.UtcNow.Date,
					clientPO,
					clientRefNo,
					selectedEngineerIds,
					selectedTeamIds,
					batchNumber,
					includeRecurring);

				// The response may list the same job more than once. DistinctBy keeps the first
				// entry per JobId, so jobs [J1, J2, J1 again] become [J1, J2]. The check skips
				// this step for a null or empty sequence.
				if (jobResponse.Jobs != null && jobResponse.Jobs.Any())
				{
					jobResponse.Jobs = jobResponse.Jobs.DistinctBy(job => job.JobId);
				}

				// Returns null when the response has no Jobs, and otherwise a materialised list.
				return jobResponse.Jobs?.ToList();
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<IList<JobModel>?> GetRecurringAsync(DateTime? startDate,
			DateTime? endDate,
			string? clientPO,
			string? clientRefNo,
			List<Guid>? selectedEngineerIds,
			List<Guid>? selectedTeamIds,
			int batchNumber = 0)
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();
				JobResponseModel jobResponse;

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				// Recurring jobs use the same date defaults and user id fallback as GetAsync, but
				// the returned list is not deduplicated.
				jobResponse = await jobClient.GetRecurringJobsAsync(webUserId ?? Guid.Empty,
					startDate ?? DateTime.UtcNow.Date,
					endDate ?? DateTime.UtcNow.Date,
					clientPO,
					clientRefNo,
					selectedEngineerIds,
					selectedTeamIds,
					batchNumber);

				return jobResponse.Jobs?.ToList();
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		/// <summary>
		/// AddAsync sends no user id and is not JSInvokable, so only .NET callers can reach it.
		/// </summary>
		public async Task<AddJobResponseModel> AddAsync(IList<JobPatchOperationModel> jobPatchOperationModels)
		{
			try
			{
				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.AddAsync(jobPatchOperationModels);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		public async Task<EditJobsResponseModel> EditAsync(IList<JobPatchOperationModel> jobPatchOperationModels)
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				// The null-forgiving Value needs an authenticated user id. With none,
				// Nullable.Value throws InvalidOperationException, which is logged and rethrown.
				return await jobClient.EditAsync(jobPatchOperationModels, webUserId!.Value);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<DeleteJobByIdResponseModel> DeleteByIdAsync(Guid jobId)
		{
			try
			{
				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.DeleteByIdAsync(jobId);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<JobAssigneesModel> GetAssigneesForJobAsync()
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.GetAssigneesForJobAsync(webUserId!.Value);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(Guid parentJobId, DateTime startDate)
		{
			try
			{
				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.RemoveRecurringJobInstanceAsync(parentJobId, startDate);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<AddRecurringChildJobResponseModel> CreateRecurringJobOccurrenceAsync(List<JobPatchOperationModel> addJobOperations, List<JobPatchOperationModel> updateJobOperations)
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				// Both operation lists are sent in one call with the user id, which must be
				// present, as in EditAsync.
				return await jobClient.CreateRecurringJobOccurrence(webUserId!.Value, addJobOperations, updateJobOperations);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(Guid jobId)
		{
			try
			{
				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.GetJobByIdWithChildEntitiesAsync(jobId);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync()
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				// The nullable user id is passed as it is here, without the Guid.Empty fallback or
				// the non-null requirement used by other methods.
				return await jobClient.AutoGenerateNewJobDataAsync(webUserId);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		[JSInvokable]
		public async Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(Guid jobId)
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobClient = await GetServiceContractAsync<JobServiceClient>();

				return await jobClient.AutoGenerateCloneJobDataAsync(webUserId!.Value, jobId);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
