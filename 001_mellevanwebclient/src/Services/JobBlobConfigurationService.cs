/*
 * Reads job blob configuration from the remote client, giving the full configuration list plus the
 * scheduler and tooltip template strings for the signed-in web user. Each method opens its own
 * client, which is disposed when the call ends. Any failure is logged by message and rethrown, so
 * .NET and JavaScript callers see the same exception.
 */
using core.extensions.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class JobBlobConfigurationService : ServiceBase<JobBlobConfigurationService>, IJobBlobConfigurationService
{
	public JobBlobConfigurationService(
		IServiceProvider serviceProvider,
		ILogger<JobBlobConfigurationService> logger,
		AuthenticationStateProvider authenticationStateProvider)
			: base(serviceProvider, logger, authenticationStateProvider)
	{
	}

	public DotNetObjectReference<JobBlobConfigurationService> CreateDotNetReference() =>
		DotNetObjectReference.Create(this);

	[JSInvokable]
	public async Task<IList<JobBlobConfigurationModel>> GetAllAsync()
	{
		try
		{
			using var jobBlobConfigurationServiceClient = await GetServiceContractAsync<JobBlobConfigurationServiceClient>();

			return await jobBlobConfigurationServiceClient.GetJobBlobConfigurationsAsync();
		}
		catch (Exception exception)
		{
			Logger.LogError(exception.Message);
			throw;
		}
	}

	[JSInvokable]
	public async Task<string> GetSchedulerTemplateConfigurationAsync()
	{
		try
		{
			// The user id comes from the authentication state, and when it is null Guid.Empty is
			// sent in its place rather than the call failing here.
			var webUserId = await AuthenticationStateProvider.GetWebUserId();

			using var jobBlobConfigurationServiceClient = await GetServiceContractAsync<JobBlobConfigurationServiceClient>();

			// Only the SchedulerTemplateConfiguration string is returned, and the rest of the
			// response object is dropped.
			return (await jobBlobConfigurationServiceClient.GetSchedulerTemplateConfigurationAsync(webUserId ?? Guid.Empty))
				.SchedulerTemplateConfiguration;
		}
		catch (Exception exception)
		{
			Logger.LogError(exception.Message);
			throw;
		}
	}

	[JSInvokable]
	public async Task<string> GetTooltipTemplateConfigurationAsync()
	{
		try
		{
			var webUserId = await AuthenticationStateProvider.GetWebUserId();

			using var jobBlobConfigurationServiceClient = await GetServiceContractAsync<JobBlobConfigurationServiceClient>();

			// This follows the scheduler template method: the user id or Guid.Empty is sent, then
			// only the TooltipTemplateConfiguration string is kept.
			return (await jobBlobConfigurationServiceClient.GetTooltipTemplateConfigurationAsync(webUserId ?? Guid.Empty))
				.TooltipTemplateConfiguration;
		}
		catch (Exception exception)
		{
			Logger.LogError(exception.Message);
			throw;
		}
	}
}
