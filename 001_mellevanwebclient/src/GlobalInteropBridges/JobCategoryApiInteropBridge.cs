/*
 * Registers the job category service with script code: RegisterAsync creates a reference through
 * the service and sends it to Selrerio.ApiService.JobCategoryService.setDotNetReference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobCategoryApiInteropBridge : IJobCategoryInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobCategoryService _jobCategoryService;

        public JobCategoryApiInteropBridge(IJobCategoryService jobCategoryService, IJSRuntime jsRuntime)
        {
            _jobCategoryService = jobCategoryService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// If the script namespace is not yet defined in the page, this await throws a JSException
        /// and the reference is never passed.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobCategoryService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobCategoryService.setDotNetReference", dotnetReference);
        }
    }
}
