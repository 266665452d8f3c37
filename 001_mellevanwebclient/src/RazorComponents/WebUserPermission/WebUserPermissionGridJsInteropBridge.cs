/*
 * Hands script a .NET reference to the web user permission service through the global function
 * Selrerio.ApiService.WebUserPermissionService.setDotNetReference. RegisterAsync does not use the
 * module path passed to the base constructor and calls through the stored IJSRuntime instead.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.RazorComponents.WebUserPermission.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.WebUserPermission
{
    public class WebUserPermissionGridJsInteropBridge : JsInteropBridgeBase, IWebUserPermissionGridJsInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IWebUserPermissionService _permissionService;
        private ILogger<WebUserPermissionGridJsInteropBridge> _logger { get; }

        public WebUserPermissionGridJsInteropBridge(ILogger<WebUserPermissionGridJsInteropBridge> logger, IJSRuntime jsRuntime, IWebUserPermissionService permissionService)
          : base("./RazorComponents/PermissionGrid/PermissionGrid.razor.js", jsRuntime)
        {
            this._logger = logger;
            this._permissionService = permissionService;
            this._jsRuntime = jsRuntime;

        }

        public async Task RegisterAsync()
        {
            // The reference targets the service rather than this bridge, and a fresh one is
            // created on every call. Any JS failure reaches the caller uncaught.
            DotNetObjectReference<WebUserPermissionService> dotNetObjectReference = this._permissionService.CreateDotNetReference();
            await this._jsRuntime.InvokeVoidAsync("Selrerio.ApiService.WebUserPermissionService.setDotNetReference", dotNetObjectReference);
        }
    }
}
