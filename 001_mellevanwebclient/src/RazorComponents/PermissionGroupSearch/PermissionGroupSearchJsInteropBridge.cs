/*
 * Gives script a .NET reference to the permission group service by calling a global JS function.
 * The module path goes to the base constructor, but RegisterAsync calls through the stored
 * IJSRuntime by the function's dotted global name instead.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.RazorComponents.PermissionGroupSearch.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.PermissionGroupSearch
{
    public class PermissionGroupSearchJsInteropBridge : JsInteropBridgeBase, IPermissionGroupSearchJsInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionGroupService _permissionGroupService;
        private ILogger<PermissionGroupSearchJsInteropBridge> _logger { get; }

        public PermissionGroupSearchJsInteropBridge(ILogger<PermissionGroupSearchJsInteropBridge> logger, IJSRuntime jsRuntime, IPermissionGroupService permissionGroupService)
          : base("./RazorComponents/PermissionGroupSearch/PermissionGroupSearch.razor.js", jsRuntime)
        {
            this._logger = logger;
            this._permissionGroupService = permissionGroupService;
            this._jsRuntime = jsRuntime;

        }

        public async Task RegisterAsync()
        {
            // The reference wraps the service, not this bridge, so calls from script reach the
            // service's invokable methods. Each call creates a new reference.
            DotNetObjectReference<PermissionGroupService> dotNetObjectReference = this._permissionGroupService.CreateDotNetReference();
            // No exception is caught here, so if the global function is missing, the JSException
            // reaches the caller.
            await this._jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionGroupService.setDotNetReference", dotNetObjectReference);
        }
    }
}
