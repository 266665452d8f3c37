/*
 * Loads job categories from the remote client and can narrow them to those in a given set of job
 * areas, filtering in memory after fetching the full list.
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
	public class JobCategoryService : ServiceBase<JobCategoryService>, IJobCategoryService
	{
		public JobCategoryService(
			IServiceProvider serviceProvider,
			ILogger<JobCategoryService> logger)
				: base(serviceProvider, logger)
		{
		}

		public DotNetObjectReference<JobCategoryService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobCategoryModel>> GetAllAsync()
		{
			try
			{
				using var jobCategoryClient = await GetServiceContractAsync<JobCategoryServiceClient>();

				return await jobCategoryClient.GetJobCategoriesAsync();
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}

		/// <summary>
		/// Every category is fetched through GetAllAsync, then kept if its JobAreaId is in
		/// jobAreaIds. For example, ids [A] with categories c1 (area A) and c2 (area B) give [c1].
		/// An empty id list yields an empty list, and a null result from GetAllAsync yields null.
		/// jobAreaIds must be non-null once any category exists.
		/// </summary>
		[JSInvokable]
		public async Task<IList<JobCategoryModel>> GetByJobAreaIdsAsync(List<Guid> jobAreaIds)
		{
			try
			{
				var allJobCategories = await GetAllAsync();

				var intersectedJobCategories = allJobCategories?.Where(jobCategory => jobAreaIds.Contains(jobCategory.JobAreaId)).ToList();

				return intersectedJobCategories;
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
