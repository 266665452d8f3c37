/*
 * Hands the asset status service's reference object to script code by calling
 * Selrerio.ApiService.AxAssetStatusService.setDotNetReference with it. Nothing comes back from the
 * script call, and nothing is cached here.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class AxAssetStatusApiInteropBridge : IAxAssetStatusInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IAxAssetStatusService _axAssetStatusService;

        public AxAssetStatusApiInteropBridge(IAxAssetStatusService axAssetStatusService, IJSRuntime jsRuntime)
        {
            _axAssetStatusService = axAssetStatusService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The reference is requested from the service on every call, so calling twice passes
        /// whatever the service returns each time.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _axAssetStatusService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.AxAssetStatusService.setDotNetReference", dotnetReference);
        }
    }
}
