using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the Sla service so script code can call back
    /// into it.
    /// </summary>
    public class SlaApiInteropBridge : ISlaInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ISlaService _slaService;

        public SlaApiInteropBridge(ISlaService slaService, IJSRuntime jsRuntime)
        {
            _slaService = slaService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _slaService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.SlaService.setDotNetReference", dotnetReference);
        }
    }
}
