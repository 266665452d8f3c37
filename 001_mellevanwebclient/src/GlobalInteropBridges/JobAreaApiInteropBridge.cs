/*
 * Connects the job area service to script code by handing the value from its CreateDotNetReference
 * to Selrerio.ApiService.JobAreaService.setDotNetReference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobAreaApiInteropBridge : IJobAreaInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobAreaService _jobAreaService;

        public JobAreaApiInteropBridge(IJobAreaService jobAreaService, IJSRuntime jsRuntime)
        {
            _jobAreaService = jobAreaService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The task completes once the script function returns; an error thrown by the script
        /// surfaces as a JSException.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobAreaService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobAreaService.setDotNetReference", dotnetReference);
        }
    }
}
