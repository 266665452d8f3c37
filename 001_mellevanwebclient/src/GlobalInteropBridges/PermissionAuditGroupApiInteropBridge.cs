using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionAuditGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionAuditGroupApiInteropBridge : IPermissionAuditGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionAuditGroupService _permissionAuditGroupService;

        public PermissionAuditGroupApiInteropBridge(IPermissionAuditGroupService permissionAuditGroupService, IJSRuntime jsRuntime)
        {
            _permissionAuditGroupService = permissionAuditGroupService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionAuditGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionAuditGroupService.setDotNetReference", dotnetReference);
        }
    }
}
