/*
 * Registers the part service with script code: RegisterAsync gets a reference from the service and
 * passes it to Selrerio.ApiService.AxPartService.setDotNetReference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class AxPartApiInteropBridge : IAxPartInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IAxPartService _axPartService;

        public AxPartApiInteropBridge(IAxPartService axPartService, IJSRuntime jsRuntime)
        {
            _axPartService = axPartService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The script object must already exist in the page; if the path cannot be resolved, the
        /// awaited call throws a JSException.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _axPartService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.AxPartService.setDotNetReference", dotnetReference);
        }
    }
}
