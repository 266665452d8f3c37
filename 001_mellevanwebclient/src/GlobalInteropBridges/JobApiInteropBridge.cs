/*
 * Sends the reference created by the job service to
 * Selrerio.ApiService.JobService.setDotNetReference in script code.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobApiInteropBridge : IJobInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobService _jobService;

        public JobApiInteropBridge(IJobService jobService, IJSRuntime jsRuntime)
        {
            _jobService = jobService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The script function is looked up by its dotted global path when this runs, so the script
        /// object must be loaded first.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobService.setDotNetReference", dotnetReference);
        }
    }
}
