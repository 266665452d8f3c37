/*
 * Loads the grid's JavaScript module through the base class and exposes three calls. Each call
 * forwards a job service response model to the module's add, update or delete store function.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.RazorComponents.JobRecurrenceGrid.Interfaces;
using mellevan.web.shared.contracts.models.Jobs;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.JobRecurrenceGrid;

public class JobRecurrenceGridJsInteropBridge : JsInteropBridgeBase, IJobRecurrenceGridJsInteropBridge
{
    private ILogger<JobRecurrenceGridJsInteropBridge> _logger { get; }

    public JobRecurrenceGridJsInteropBridge(ILogger<JobRecurrenceGridJsInteropBridge> logger, IJSRuntime js)
        : base("./RazorComponents/JobRecurrenceGrid/JobRecurrenceGrid.razor.js", js)
    {
        _logger = logger;
    }

    public async Task AddJobToStoreAsync(AddJobResponseModel addJobResponseModel)
    {
        // The module task is awaited on every call. The model is serialized as the function's only
        // argument, and no return value is read.
        var jsModule = await JsModule;
        await jsModule.InvokeVoidAsync("addJobToStore", addJobResponseModel);
    }

    public async Task UpdateJobsInStoreAsync(EditJobsResponseModel editJobsResponseModel)
    {
        var jsModule = await JsModule;
        await jsModule.InvokeVoidAsync("updateJobsInStore", editJobsResponseModel);
    }

    public async Task DeleteJobsFromStoreAsync(DeleteJobByIdResponseModel deleteJobByIdResponseModel)
    {
        var jsModule = await JsModule;
        await jsModule.InvokeVoidAsync("deleteJobsFromStore", deleteJobByIdResponseModel);
    }
}
