/*
 * Hands the GUID generation service's reference object to script code through one void interop
 * call made by RegisterAsync. The two constructor arguments are stored read-only and used only
 * there.
 */
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class GuidGenerationApiInteropBridge : IGuidGenerationInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IGuidGenerationService _guidGenerationService;

        public GuidGenerationApiInteropBridge(IGuidGenerationService guidGenerationService, IJSRuntime jsRuntime)
        {
            _guidGenerationService = guidGenerationService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The reference is obtained before the script path is touched, so the service is consulted
        /// even if the script call later fails.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _guidGenerationService.CreateDotNetReference();
            // Unlike the other bridges this target sits directly under Selrerio, not under
            // ApiService.
            await _jsRuntime.InvokeVoidAsync("Selrerio.GuidService.setDotNetReference", dotnetReference);
        }
    }
}
