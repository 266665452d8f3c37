using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionAssetGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionAssetGroupApiInteropBridge : IPermissionAssetGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionAssetGroupService _permissionAssetGroupService;

        public PermissionAssetGroupApiInteropBridge(IPermissionAssetGroupService permissionAssetGroupService, IJSRuntime jsRuntime)
        {
            _permissionAssetGroupService = permissionAssetGroupService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionAssetGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionAssetGroupService.setDotNetReference", dotnetReference);
        }
    }
}
