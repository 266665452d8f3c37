using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the TaskCategory service so script code can call back
    /// into it.
    /// </summary>
    public class TaskCategoryApiInteropBridge : ITaskCategoryInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ITaskCategoryService _taskCategoryService;

        public TaskCategoryApiInteropBridge(ITaskCategoryService taskCategoryService, IJSRuntime jsRuntime)
        {
            _taskCategoryService = taskCategoryService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _taskCategoryService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.TaskCategoryService.setDotNetReference", dotnetReference);
        }
    }
}
