/*
 * Retrieves every job status from the remote client for .NET callers and, through a
 * DotNetObjectReference, for JavaScript. Failures are logged by message and rethrown.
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
	public class JobStatusService : ServiceBase<JobStatusService>, IJobStatusService
	{
		public JobStatusService(
			IServiceProvider serviceProvider,
			ILogger<JobStatusService> logger)
				: base(serviceProvider, logger)
		{
		}

		public DotNetObjectReference<JobStatusService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobStatusModel>> GetAsync()
		{
			try
			{
				// A fresh client is obtained for each call and disposed when the using scope ends,
				// so no client is held between calls.
				using var jobStatusClient = await GetServiceContractAsync<JobStatusServiceClient>();

				return await jobStatusClient.GetJobStatusesAsync();
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
