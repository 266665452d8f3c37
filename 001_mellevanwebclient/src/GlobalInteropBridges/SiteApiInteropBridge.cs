using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the Site service so script code can call back
    /// into it.
    /// </summary>
    public class SiteApiInteropBridge : ISiteInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ISiteService _siteService;

        public SiteApiInteropBridge(ISiteService siteService, IJSRuntime jsRuntime)
        {
            _siteService = siteService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _siteService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.SiteService.setDotNetReference", dotnetReference);
        }
    }
}
