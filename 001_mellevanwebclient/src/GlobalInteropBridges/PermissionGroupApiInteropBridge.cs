using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionGroupApiInteropBridge : IPermissionGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionGroupService _permissionGroupService;

        public PermissionGroupApiInteropBridge(IPermissionGroupService permissionGroupService, IJSRuntime jsRuntime)
        {
            _permissionGroupService = permissionGroupService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionGroupService.setDotNetReference", dotnetReference);
        }
    }
}
