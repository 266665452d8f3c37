/*
 * Fetches the full list of job areas from the remote job-area client, for .NET callers through
 * IJobAreaService or for JavaScript through a DotNetObjectReference to this instance.
 */
using core.extensions.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Extensions.Authentication;

using ILogger = Microsoft.Extensions.Logging.ILogger;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
	public class JobAreaService : ServiceBase<JobAreaService>, IJobAreaService
	{
		public JobAreaService(
			IServiceProvider serviceProvider,
			ILogger<JobAreaService> logger)
				: base(serviceProvider, logger)
		{
		}

		/// <summary>
		/// The reference lets JavaScript call GetAllAsync through invokeMethodAsync, and whoever
		/// creates it must dispose it.
		/// </summary>
		public DotNetObjectReference<JobAreaService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobAreaModel>> GetAllAsync()
		{
			try
			{
				using var jobAreaClient = await GetServiceContractAsync<JobAreaServiceClient>();

				return await jobAreaClient.GetJobAreasAsync();
			}
			catch (Exception exception)
			{
				// Only the message is logged, and the bare throw rethrows the original exception
				// with its stack trace intact.
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
