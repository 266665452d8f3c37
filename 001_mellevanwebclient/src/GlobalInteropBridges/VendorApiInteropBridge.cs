using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the Vendor service so script code can call back
    /// into it.
    /// </summary>
    public class VendorApiInteropBridge : IVendorInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IVendorService _vendorService;

        public VendorApiInteropBridge(IVendorService vendorService, IJSRuntime jsRuntime)
        {
            _vendorService = vendorService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _vendorService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.VendorService.setDotNetReference", dotnetReference);
        }
    }
}
