/*
 * Hosts a custom job grid element in recurrence mode, gives it the old and new website URLs from
 * the server settings, and relays its add, update and delete events to the job service. After each
 * service call, the component sends the result back to the grid's store through the recurrence
 * grid bridge. On the first render it also registers a set of lookup interop bridges. Blazor can
 * render once before OnInitializedAsync completes, so the URL attributes may be null in that first
 * render and filled in on the next.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.RazorComponents.JobRecurrenceGrid.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Settings;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.JobRecurrenceGrid;

/// <summary>
/// Blazor component that renders the selrerio-job-grid custom element in recurrence mode and relays
/// its add, edit and delete events to the job service, then pushes the service result back into the
/// grid's local job store.
/// </summary>
[Authorize]
public class JobRecurrenceGrid : ComponentBase
{
    /// <summary>
    /// Only the three event handlers use this bridge, to push service results back into the
    /// element's store.
    /// </summary>
    [Inject] private IJobRecurrenceGridJsInteropBridge _jobRecurrenceGridJsInteropBridge { get; set; }
    /// <summary>
    /// The bridges from here through the web user bridge are used only for the one-time
    /// registration in OnAfterRenderAsync.
    /// </summary>
    [Inject] private ISelrerioDefInteropBridge _selrerioDefJsInteropBridge { get; set; }
    [Inject] private IPartStatusInteropBridge _partStatusJsInteropBridge { get; set; }
    [Inject] private IAxPartInteropBridge _axPartJsInteropBridge { get; set; }
    [Inject] private IMediaInteropBridge _mediaJsInteropBridge { get; set; }
    [Inject] private IInvoiceLineTypeInteropBridge _invoiceLineTypeJsInteropBridge { get; set; }
    [Inject] private IProductInteropBridge _productJsInteropBridge { get; set; }
    [Inject] private IDocStoreInteropBridge _docStoreJsInteropBridge { get; set; }
    [Inject] private IVendorInteropBridge _vendorJsInteropBridge { get; set; }
    [Inject] private IJobNoteTypeInteropBridge _jobNoteTypeJsInteropBridge { get; set; }
    [Inject] private IExpenseTypeInteropBridge _expenseTypeJsInteropBridge { get; set; }
    [Inject] private IQxFormInteropBridge _qxFormJsInteropBridge { get; set; }
    [Inject] private IAxAssetInteropBridge _axAssetJsInteropBridge { get; set; }
    [Inject] private IAxAssetStatusInteropBridge _axAssetStatusJsInteropBridge { get; set; }
    [Inject] private IQxQuestionTypeInteropBridge _qxQuestionTypeJsInteropBridge { get; set; }
    [Inject] private ITaskCategoryInteropBridge _taskCategoryJsInteropBridge { get; set; }
    [Inject] private ITimesheetTypeInteropBridge _timesheetTypesInteropBridge { get; set; }
    [Inject] private IWebReportInteropBridge _webReportJsInteropBridge { get; set; }
    [Inject] private IWebUserInteropBridge _webUserJsInteropBridge { get; set; }
    [Inject] private IJobService _jobService { get; set; }
    [Inject] private IServerApplicationSettingsService _serverApplicationSettingsService { get; set; }
    /// <summary>
    /// Both URLs are null until OnInitializedAsync has read the settings, and they are passed
    /// straight through as element attributes.
    /// </summary>
    private string _oldWebsiteUrl { get; set; }
    private string _newWebsiteUrl { get; set; }

    protected override async Task OnInitializedAsync()
    {
        ServerApplicationSettingsModel serverApplicationSettingsModel = await _serverApplicationSettingsService.GetAsync();

        _oldWebsiteUrl = serverApplicationSettingsModel.OldWebsiteUrl;
        _newWebsiteUrl = serverApplicationSettingsModel.NewWebsiteUrl;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Registration runs once per component instance, on the first render only, when the
        // element exists in the DOM. Each bridge is awaited in turn, so they register one after
        // another in the order listed.
        if (firstRender)
        {
            await _selrerioDefJsInteropBridge.RegisterAsync();
            await _invoiceLineTypeJsInteropBridge.RegisterAsync();
            await _partStatusJsInteropBridge.RegisterAsync();
            await _productJsInteropBridge.RegisterAsync();
            await _vendorJsInteropBridge.RegisterAsync();
            await _jobNoteTypeJsInteropBridge.RegisterAsync();
            await _axPartJsInteropBridge.RegisterAsync();
            await _mediaJsInteropBridge.RegisterAsync();
            await _docStoreJsInteropBridge.RegisterAsync();
            await _expenseTypeJsInteropBridge.RegisterAsync();
            await _qxFormJsInteropBridge.RegisterAsync();
            await _axAssetJsInteropBridge.RegisterAsync();
            await _axAssetStatusJsInteropBridge.RegisterAsync();
            await _qxQuestionTypeJsInteropBridge.RegisterAsync();
            await _taskCategoryJsInteropBridge.RegisterAsync();
            await _timesheetTypesInteropBridge.RegisterAsync();
            await _webReportJsInteropBridge.RegisterAsync();
            await _webUserJsInteropBridge.RegisterAsync();
        }
    }

    /// <summary>
    /// Handles onjobadded by passing the event detail to the job service. The returned model goes
    /// to the store only after the service call completes, so if that call throws, the store is not
    /// updated.
    /// </summary>
    private async Task JobAddedAsync(StencilJobPatchOperationEventArgs ev)
    {
        var newJob = await _jobService.AddAsync(ev.detail);
        await _jobRecurrenceGridJsInteropBridge.AddJobToStoreAsync(newJob);
    }

    /// <summary>
    /// The edit result is a single response model covering the updated jobs, and the whole model is
    /// forwarded to the store.
    /// </summary>
    private async Task JobsUpdatedAsync(StencilJobPatchOperationEventArgs ev)
    {
        var updatedJobs = await _jobService.EditAsync(ev.detail);
        await _jobRecurrenceGridJsInteropBridge.UpdateJobsInStoreAsync(updatedJobs);
    }

    /// <summary>
    /// The delete detail is handed to the service, and its response model, not the original detail,
    /// tells the store what to remove.
    /// </summary>
    private async Task JobDeletedAsync(StencilDeleteOperationEventArgs ev)
    {
        var result = await _jobService.DeleteByIdAsync(ev.detail);
        await _jobRecurrenceGridJsInteropBridge.DeleteJobsFromStoreAsync(result);
    }

    /// <summary>
    /// Sequence numbers 0 to 7 are fixed literals so Blazor's diff can match each attribute across
    /// renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "selrerio-job-grid");
        builder.AddAttribute(1, "style", "height: 100%;");
        builder.AddAttribute(2, "is-recurrence-grid", "true");
        builder.AddAttribute(3, "old-website-url", _oldWebsiteUrl);
        builder.AddAttribute(4, "new-website-url", _newWebsiteUrl);
        // The callbacks take this component as receiver, so Blazor re-renders it after each
        // handler's task finishes.
        builder.AddAttribute(5, "onjobadded", EventCallback.Factory.Create<StencilJobPatchOperationEventArgs>(this, JobAddedAsync));
        builder.AddAttribute(6, "onjobupdated", EventCallback.Factory.Create<StencilJobPatchOperationEventArgs>(this, JobsUpdatedAsync));
        builder.AddAttribute(7, "onjobdeleted", EventCallback.Factory.Create<StencilDeleteOperationEventArgs>(this, JobDeletedAsync));
        builder.CloseElement();
    }
}
