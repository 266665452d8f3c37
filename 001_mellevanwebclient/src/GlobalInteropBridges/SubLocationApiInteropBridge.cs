using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the SubLocation service so script code can call back
    /// into it.
    /// </summary>
    public class SubLocationApiInteropBridge : ISubLocationInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ISubLocationService _subLocationService;

        public SubLocationApiInteropBridge(ISubLocationService subLocationService, IJSRuntime jsRuntime)
        {
            _subLocationService = subLocationService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _subLocationService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.SubLocationService.setDotNetReference", dotnetReference);
        }
    }
}
