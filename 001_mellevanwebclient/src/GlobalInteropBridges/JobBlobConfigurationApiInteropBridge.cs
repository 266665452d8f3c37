/*
 * Passes the job blob configuration service's reference object to
 * Selrerio.ApiService.JobBlobConfigurationService.setDotNetReference, which is given the reference
 * as its single argument.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobBlobConfigurationApiInteropBridge : IJobBlobConfigurationInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobBlobConfigurationService _jobBlobConfigurationService;

        public JobBlobConfigurationApiInteropBridge(IJobBlobConfigurationService jobBlobConfigurationService, IJSRuntime jsRuntime)
        {
            _jobBlobConfigurationService = jobBlobConfigurationService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Both the service call and the interop call run, in that order, on every invocation, and
        /// neither result is kept in a field.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobBlobConfigurationService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobBlobConfigurationService.setDotNetReference", dotnetReference);
        }
    }
}
