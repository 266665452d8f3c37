/*
 * Bridge between the job grid and its JavaScript module. Each method awaits the module exposed by
 * the base class's JsModule, then calls one exported function (addJobToStore, updateJobsInStore or
 * deleteJobsFromStore) and passes a job service response model, which the JS runtime serializes as
 * that function's single argument. None of these calls reads a return value from the JavaScript
 * side.
 */
using mellevan.web.client.RazorComponents.JobGrid.Interfaces;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Shared.JsInterop;
using mellevan.web.shared.contracts.models.Jobs;
using Microsoft.JSInterop;
using Microsoft.Extensions.Logging;

namespace mellevan.web.client.RazorComponents.JobGrid;

public class JobGridJsInteropBridge : JsInteropBridgeBase, IJobGridJsInteropBridge
{
	private ILogger<JobGridJsInteropBridge> _logger { get; }
    private readonly IJobService _jobService;

    public JobGridJsInteropBridge(ILogger<JobGridJsInteropBridge> logger, IJSRuntime jsRuntime, IJobService jobService) : base(
        "./RazorComponents/JobGrid/JobGrid.razor.js", jsRuntime)
	{
        _logger = logger;
        _jobService = jobService;
    }

	/// <summary>
	/// Called with the result of the job service's add call, so the store receives the job as the
	/// server returned it.
	/// </summary>
	public async Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel)
	{
		var module = await JsModule;
		await module.InvokeVoidAsync("addJobToStore", addJobResponseModel);
	}

	public async Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel)
	{
		var module = await JsModule;
		await module.InvokeVoidAsync("updateJobsInStore", editJobsResponseModel);
	}

	/// <summary>
	/// The function name passed to InvokeVoidAsync must match the module's export, or the call
	/// fails at run time.
	/// </summary>
	public async Task DeleteJobsFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel)
	{
		var module = await JsModule;
		await module.InvokeVoidAsync("deleteJobsFromStore", deleteJobByIdResponseModel);
	}
}
