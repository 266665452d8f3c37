/*
 * Loads job issues from the remote client and filters them by job category in memory, the same way
 * job categories are narrowed by area.
 */
using core.extensions.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.shared.models.Jobs;

using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace mellevan.web.client.Services
{
	public class JobIssueService : ServiceBase<JobIssueService>, IJobIssueService
	{
		public JobIssueService(
			IServiceProvider serviceProvider,
			ILogger<JobIssueService> logger)
				: base(serviceProvider, logger)
		{
		}

		public DotNetObjectReference<JobIssueService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobIssueModel>> GetAllAsync()
		{
			try
			{
				using var jobIssueClient = await GetServiceContractAsync<JobIssueServiceClient>();

				return await jobIssueClient.GetJobIssuesAsync();
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		/// <summary>
		/// Fetches all issues through GetAllAsync, then keeps those whose JobCategoryId is listed.
		/// For example, ids [C1, C2] against issues on C1, C3 and C2 return the C1 and C2 issues in
		/// their original order. A null result passes through as null, and jobCategoryIds must be
		/// non-null once any issue exists.
		/// </summary>
		[JSInvokable]
		public async Task<IList<JobIssueModel>> GetByJobCategoryIdsAsync(List<Guid> jobCategoryIds)
		{
			try
			{
				var allJobIssues = await GetAllAsync();

				var intersectedJobIssues = allJobIssues?.Where(jobIssue => jobCategoryIds.Contains(jobIssue.JobCategoryId)).ToList();

				return intersectedJobIssues;
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
