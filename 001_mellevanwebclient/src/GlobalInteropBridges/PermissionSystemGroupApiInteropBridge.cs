using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionSystemGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionSystemGroupApiInteropBridge : IPermissionSystemGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionSystemGroupService _permissionSystemGroupService;

        public PermissionSystemGroupApiInteropBridge(IPermissionSystemGroupService permissionSystemGroupService, IJSRuntime jsRuntime)
        {
            _permissionSystemGroupService = permissionSystemGroupService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionSystemGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionSystemGroupService.setDotNetReference", dotnetReference);
        }
    }
}
