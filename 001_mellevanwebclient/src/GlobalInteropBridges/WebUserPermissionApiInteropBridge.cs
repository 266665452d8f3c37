using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the WebUserPermission service so script code can call back
    /// into it.
    /// </summary>
    public class WebUserPermissionApiInteropBridge : IWebUserPermissionApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IWebUserPermissionService _webUserPermissionService;

        public WebUserPermissionApiInteropBridge(IWebUserPermissionService webUserPermissionService, IJSRuntime jsRuntime)
        {
            _webUserPermissionService = webUserPermissionService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _webUserPermissionService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.WebUserPermissionService.setDotNetReference", dotnetReference);
        }
    }
}
