/*
 * Passes the engineer service's reference object to the script function
 * Selrerio.ApiService.EngineerService.setDotNetReference. The bridge holds only its two injected
 * dependencies and returns no value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class EngineerApiInteropBridge : IEngineerInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IEngineerService _engineerService;

        public EngineerApiInteropBridge(IEngineerService engineerService, IJSRuntime jsRuntime)
        {
            _engineerService = engineerService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The identifier is resolved in the page at call time, so a missing script object shows up
        /// here as a JSException.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _engineerService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.EngineerService.setDotNetReference", dotnetReference);
        }
    }
}
