using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the WebReport service so script code can call back
    /// into it.
    /// </summary>
    public class WebReportApiInteropBridge : IWebReportInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IWebReportService _webReportService;

        public WebReportApiInteropBridge(IWebReportService webReportService, IJSRuntime jsRuntime)
        {
            _webReportService = webReportService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _webReportService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.WebReportService.setDotNetReference", dotnetReference);
        }
    }
}
