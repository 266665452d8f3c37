using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the WebUser service so script code can call back
    /// into it.
    /// </summary>
    public class WebUserApiInteropBridge : IWebUserInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IWebUserService _webUserService;

        public WebUserApiInteropBridge(IWebUserService webUserService, IJSRuntime jsRuntime)
        {
            _webUserService = webUserService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _webUserService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.WebUserService.setDotNetReference", dotnetReference);
        }
    }
}
