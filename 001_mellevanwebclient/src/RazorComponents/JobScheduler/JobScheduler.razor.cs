using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.RazorComponents.JobScheduler.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.RazorComponents.JobScheduler;

/// <summary>
/// The job scheduler: the scheduler element reads its jobs through the job service and its scheduler and tooltip
/// templates through the job blob configuration service; its add, edit and delete events go to the job service
/// and the results back into the scheduler's store.
/// </summary>
[Authorize]
public partial class JobScheduler : ComponentBase
{
	[Inject] private IJobSchedulerJsInteropBridge _jobSchedulerJsInteropBridge { get; set; } = null!;
	[Inject] private IJobBlobConfigurationInteropBridge _jobBlobConfigurationJsInteropBridge { get; set; } = null!;
	[Inject] private IJobService _jobService { get; set; } = null!;
	[Inject] private IServerApplicationSettingsService _serverApplicationSettingsService { get; set; } = null!;

	private ElementReference _schedulerElement;
	private string? _oldWebsiteUrl { get; set; }
	private string? _newWebsiteUrl { get; set; }

	protected override async Task OnInitializedAsync()
	{
		var serverApplicationSettings = await _serverApplicationSettingsService.GetAsync();
		_oldWebsiteUrl = serverApplicationSettings.OldWebsiteUrl;
		_newWebsiteUrl = serverApplicationSettings.NewWebsiteUrl;
	}

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			await _jobBlobConfigurationJsInteropBridge.RegisterAsync();
			await _jobSchedulerJsInteropBridge.Initialise(_schedulerElement);
		}
	}

	private async Task JobAddedAsync(StencilJobPatchOperationEventArgs ev)
	{
		var result = await _jobService.AddAsync(ev.detail);
		await _jobSchedulerJsInteropBridge.AddJobToStoreAsync(result);
	}

	private async Task JobsUpdatedAsync(StencilJobPatchOperationEventArgs ev)
	{
		var result = await _jobService.EditAsync(ev.detail);
		await _jobSchedulerJsInteropBridge.UpdateJobsInStoreAsync(result);
	}

	private async Task JobDeletedAsync(StencilDeleteOperationEventArgs ev)
	{
		var result = await _jobService.DeleteByIdAsync(ev.detail);
		await _jobSchedulerJsInteropBridge.DeleteJobFromStoreAsync(result);
	}
}
