/*
 * Fetches the list of job note types from the remote client, for .NET callers and, through a
 * DotNetObjectReference, for JavaScript.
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
	public class JobNoteTypeService : ServiceBase<JobNoteTypeService>, IJobNoteTypeService
	{
		public JobNoteTypeService(
			IServiceProvider serviceProvider,
			ILogger<JobNoteTypeService> logger)
				: base(serviceProvider, logger)
		{
		}

		/// <summary>
		/// The returned reference keeps this instance reachable from JavaScript until it is
		/// disposed.
		/// </summary>
		public DotNetObjectReference<JobNoteTypeService> CreateDotNetReference() =>
			DotNetObjectReference.Create(this);

		[JSInvokable]
		public async Task<IList<JobNoteTypeModel>> GetAsync()
		{
			try
			{
				using var jobNoteTypeClient = await GetServiceContractAsync<JobNoteTypeServiceClient>();

				return await jobNoteTypeClient.GetJobNoteTypes();
			}
			catch (Exception exception)
			{
				// Errors are logged by message only and rethrown unchanged.
				Logger.LogError(exception.Message);
				throw;
			}
		}
	}
}
