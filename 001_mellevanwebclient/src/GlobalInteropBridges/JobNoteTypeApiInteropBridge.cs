/*
 * Connects the job note type service to script code by sending the reference it creates to
 * Selrerio.ApiService.JobNoteTypeService.setDotNetReference. Only the two injected dependencies
 * are held.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class JobNoteTypeApiInteropBridge : IJobNoteTypeInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IJobNoteTypeService _jobNoteTypeService;

        public JobNoteTypeApiInteropBridge(IJobNoteTypeService jobNoteTypeService, IJSRuntime jsRuntime)
        {
            _jobNoteTypeService = jobNoteTypeService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Any exception from the service or the script function is left for the caller of
        /// RegisterAsync to handle.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _jobNoteTypeService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.JobNoteTypeService.setDotNetReference", dotnetReference);
        }
    }
}
