/*
 * Passes a handle from the asset service to the script object Selrerio.ApiService.AxAssetService
 * by calling its setDotNetReference function. The bridge keeps no state of its own beyond its two
 * injected dependencies.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class AxAssetApiInteropBridge : IAxAssetInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IAxAssetService _axAssetService;

        public AxAssetApiInteropBridge(IAxAssetService axAssetService, IJSRuntime jsRuntime)
        {
            _axAssetService = axAssetService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// If the global path is not defined in the page when this runs, the awaited call throws a
        /// JSException.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _axAssetService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.AxAssetService.setDotNetReference", dotnetReference);
        }
    }
}
