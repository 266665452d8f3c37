using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionJobGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionJobGroupApiInteropBridge : IPermissionJobGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionJobGroupService _permissionJobGroupService;

        public PermissionJobGroupApiInteropBridge(IPermissionJobGroupService permissionJobGroupService, IJSRuntime jsRuntime)
        {
            _permissionJobGroupService = permissionJobGroupService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionJobGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionJobGroupService.setDotNetReference", dotnetReference);
        }
    }
}
