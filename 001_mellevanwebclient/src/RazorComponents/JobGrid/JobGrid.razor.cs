/*
 * Job grid component. On initialization it loads server application settings and keeps the old and
 * new website URLs. After its first render it registers eighteen lookup and data interop bridges,
 * one at a time, covering parts, products, vendors, media, documents, forms, assets, timesheets,
 * reports and web users. Job add, edit and delete events go first to the job service, and the
 * server's response is then pushed into the grid's JavaScript store through the job grid bridge,
 * so the store holds data the server has confirmed.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.RazorComponents.JobGrid.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.RazorComponents.JobGrid;

[Authorize]
public partial class JobGrid : ComponentBase
{
	/// <summary>
	/// This bridge is not registered below; the component uses it only to push service results into
	/// the JavaScript store.
	/// </summary>
	[Inject] private IJobGridJsInteropBridge _jobGridJsInteropBridge { get; set; } = null!;
	[Inject] private ISelrerioDefInteropBridge _selrerioDefJsInteropBridge { get; set; } = null!;
	[Inject] private IPartStatusInteropBridge _partStatusJsInteropBridge { get; set; } = null!;
	[Inject] private IAxPartInteropBridge _axPartJsInteropBridge { get; set; } = null!;
	[Inject] private IMediaInteropBridge _mediaJsInteropBridge { get; set; } = null!;
	[Inject] private IInvoiceLineTypeInteropBridge _invoiceLineTypeJsInteropBridge { get; set; } = null!;
	[Inject] private IProductInteropBridge _productJsInteropBridge { get; set; } = null!;
	[Inject] private IDocStoreInteropBridge _docStoreJsInteropBridge { get; set; } = null!;
	[Inject] private IVendorInteropBridge _vendorJsInteropBridge { get; set; } = null!;
	[Inject] private IJobNoteTypeInteropBridge _jobNoteTypeJsInteropBridge { get; set; } = null!;
	[Inject] private IExpenseTypeInteropBridge _expenseTypeJsInteropBridge { get; set; } = null!;
	[Inject] private IQxFormInteropBridge _qxFormJsInteropBridge { get; set; } = null!;
	[Inject] private IAxAssetInteropBridge _axAssetJsInteropBridge { get; set; } = null!;
	[Inject] private IAxAssetStatusInteropBridge _axAssetStatusJsInteropBridge { get; set; } = null!;
	[Inject] private IQxQuestionTypeInteropBridge _qxQuestionTypeJsInteropBridge { get; set; } = null!;
	[Inject] private ITaskCategoryInteropBridge _taskCategoryJsInteropBridge { get; set; } = null!;
	[Inject] private ITimesheetTypeInteropBridge _timesheetTypesInteropBridge { get; set; } = null!;
	[Inject] private IWebReportInteropBridge _webReportJsInteropBridge { get; set; } = null!;
	[Inject] private IWebUserInteropBridge _webUserJsInteropBridge { get; set; } = null!;
	[Inject] private IJobService _jobService { get; set; } = null!;
	[Inject] private IServerApplicationSettingsService _serverApplicationSettingsService { get; set; } = null!;

	/// <summary>
	/// Both URLs are null until OnInitializedAsync finishes, and they stay null when the settings
	/// hold no value.
	/// </summary>
	private string? _oldWebsiteUrl { get; set; }
	private string? _newWebsiteUrl { get; set; }

	protected override async Task OnInitializedAsync()
	{
		// The settings are fetched once per component instance; later changes on the server are
		// not seen until the component is created again.
		var serverApplicationSettings = await _serverApplicationSettingsService.GetAsync();

		_oldWebsiteUrl = serverApplicationSettings.OldWebsiteUrl;
		_newWebsiteUrl = serverApplicationSettings.NewWebsiteUrl;
	}

	/// <summary>
	/// Every injected lookup bridge is registered here, and only on the first render.
	/// </summary>
	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			// Each registration is awaited before the next starts, so an exception stops every
			// later one and leaves those bridges unregistered.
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

	private async Task JobAddedAsync(StencilJobPatchOperationEventArgs ev)
	{
		// The JavaScript store is updated only after this call returns, so if the service throws,
		// the store is left unchanged.
		var result = await _jobService.AddAsync(ev.detail);
		await _jobGridJsInteropBridge.AddJobToStoreAsync(result);
	}

	private async Task JobsUpdatedAsync(StencilJobPatchOperationEventArgs ev)
	{
		// The edit response, not the submitted patch, goes to the store, so the grid shows the
		// values as the server saved them.
		var result = await _jobService.EditAsync(ev.detail);
		await _jobGridJsInteropBridge.UpdateJobsInStoreAsync(result);
	}

	private async Task JobDeletedAsync(StencilDeleteOperationEventArgs ev)
	{
		// The store is passed the delete response, not the ids that were requested, so it removes
		// whatever the response model describes.
		var result = await _jobService.DeleteByIdAsync(ev.detail);
		await _jobGridJsInteropBridge.DeleteJobsFromStoreAsync(result);
	}
}
