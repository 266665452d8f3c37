/*
 * Gives the scheduler's script module a .NET reference, through which the module calls back for
 * its start configuration. It also exposes one method per store change; each awaits the module and
 * passes a job service response to a named script function. The module gets the reference only
 * through Initialise, so Initialise must run before the script can call GetSchedulerConfiguration.
 */
using mellevan.web.client.Models.Configuration;
using mellevan.web.client.RazorComponents.JobScheduler.Interfaces;
using mellevan.web.shared.contracts.models.Jobs;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace mellevan.web.client.RazorComponents.JobScheduler;

/// <summary>
/// Wraps the scheduler's JavaScript module: hands it the scheduler element and pushes job changes into its store.
/// </summary>
public class JobSchedulerJsInteropBridge : JsInteropBridgeBase, IJobSchedulerJsInteropBridge
{
    /// <summary>
    /// Created on the first Initialise and reused afterwards, so repeat calls hand the module the
    /// same reference rather than a new one.
    /// </summary>
    private DotNetObjectReference<JobSchedulerJsInteropBridge> _dotNetObjectReference;

    /// <summary>
    /// The relative module path goes to the base, which imports the module only when JsModule is
    /// first awaited.
    /// </summary>
    public JobSchedulerJsInteropBridge(IJSRuntime jsRuntime)
        : base("./RazorComponents/JobScheduler/JobScheduler.razor.js", jsRuntime)
    {
    }

    /// <summary>
    /// The module reads the configuration back through this bridge, then starts the scheduler on the element.
    /// </summary>
    public async Task Initialise(ElementReference schedulerElementRef)
    {
        _dotNetObjectReference ??= DotNetObjectReference.Create(this);
        var module = await JsModule;
        await module.InvokeVoidAsync("initialise", schedulerElementRef, _dotNetObjectReference);
    }

    /// <summary>
    /// The scheduler opens on the current week, in UTC.
    /// </summary>
    [JSInvokable]
    public Task<object> GetSchedulerConfiguration()
    {
        // Midnight UTC today, so the window is seven whole days. For example, a call at 15:00 UTC
        // gives a start of 00:00 UTC that day and an end of 00:00 UTC seven days later.
        var startDateUtc = DateTime.UtcNow.Date;
        // Boxed as object to fit the Task<object> callback signature; the value is ready at once,
        // so Task.FromResult is used instead of an async method.
        return Task.FromResult<object>(new SchedulerProConfigurationModel
        {
            startDateUtc = startDateUtc,
            endDateUtc = startDateUtc.AddDays(7),
            viewPreset = "weekAndDay"
        });
    }

    public async Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel)
    {
        // The first await of JsModule starts the import; later calls reuse the same task.
        var module = await JsModule;
        await module.InvokeVoidAsync("addJobToStore", addJobResponseModel);
    }

    public async Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel)
    {
        var module = await JsModule;
        await module.InvokeVoidAsync("updateJobsInStore", editJobsResponseModel);
    }

    public async Task DeleteJobFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel)
    {
        var module = await JsModule;
        await module.InvokeVoidAsync("deleteJobsFromStore", deleteJobByIdResponseModel);
    }

    public async Task AddChildExceptionJobsToStoreAsync(RemoveRecurringJobInstanceResponseModel removeRecurringJobInstanceResponseModel)
    {
        var module = await JsModule;
        // Follows the same pattern as the other store updates and passes the recurring-instance
        // removal response through unchanged.
        await module.InvokeVoidAsync("addChildExceptionJobsToStore", removeRecurringJobInstanceResponseModel);
    }

    public async Task ResetJobRecurrenceInStoreAsync(AddRecurringChildJobResponseModel addRecurringChildJobResponseModel)
    {
        var module = await JsModule;
        await module.InvokeVoidAsync("resetJobRecurrenceInStore", addRecurringChildJobResponseModel);
    }
}
