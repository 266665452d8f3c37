/*
 * Hands the job issue service's reference to the script function
 * Selrerio.ApiService.JobIssueService.setDotNetReference through one awaited void interop call.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobIssueApiInteropBridge : IJobIssueInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobIssueService _jobIssueService;

        public JobIssueApiInteropBridge(IJobIssueService jobIssueService, IJSRuntime jsRuntime)
        {
            _jobIssueService = jobIssueService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// No value comes back from the script side; the returned task only signals that the call
        /// finished or failed.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobIssueService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobIssueService.setDotNetReference", dotnetReference);
        }
    }
}
