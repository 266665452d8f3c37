/*
 * Retrieves the job types for the signed-in web user by reading the user id from the
 * authentication state and passing it to the remote job-type client.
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
	public class JobTypeService : ServiceBase<JobTypeService>, IJobTypeService
	{
		public JobTypeService(
			IServiceProvider serviceProvider,
			ILogger<JobTypeService> logger,
			AuthenticationStateProvider authenticationStateProvider)
				: base(serviceProvider, logger, authenticationStateProvider)
		{
		}

		public DotNetObjectReference<JobTypeService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobTypeModel>> GetAsync()
		{
			try
			{
				var webUserId = await AuthenticationStateProvider.GetWebUserId();

				using var jobTypeClient = await GetServiceContractAsync<JobTypeServiceClient>();

				// The user id is passed as returned, possibly null, with no Guid.Empty fallback.
				// Errors are logged by message and rethrown.
				return await jobTypeClient.GetJobTypesAsync(webUserId);
			}
			catch (Exception exception)
			{
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
