/*
 * Passes the job status service's reference object to
 * Selrerio.ApiService.JobStatusService.setDotNetReference in script code, in one void interop
 * call.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobStatusApiInteropBridge : IJobStatusInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobStatusService _jobStatusService;

        public JobStatusApiInteropBridge(IJobStatusService jobStatusService, IJSRuntime jsRuntime)
        {
            _jobStatusService = jobStatusService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The function name is a fixed dotted path, resolved from the page's global scope when the
        /// call runs.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobStatusService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobStatusService.setDotNetReference", dotnetReference);
        }
    }
}
