/*
 * Holds the injected service and the JS runtime until RegisterAsync runs. That method asks the
 * service for its .NET reference and passes it as the only argument to a script function under
 * Selrerio.ApiService.
 */
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the PermissionCrmContactGroup service so script code can call back
    /// into it.
    /// </summary>
    public class PermissionCrmContactGroupApiInteropBridge : IPermissionCrmContactGroupApiInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IPermissionCrmContactGroupService _permissionCrmContactGroupService;

        public PermissionCrmContactGroupApiInteropBridge(IPermissionCrmContactGroupService permissionCrmContactGroupService, IJSRuntime jsRuntime)
        {
            _permissionCrmContactGroupService = permissionCrmContactGroupService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Call this only after the page script that defines
        /// Selrerio.ApiService.PermissionCrmContactGroupService has loaded. Otherwise IJSRuntime
        /// reports the missing function as a JSException.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _permissionCrmContactGroupService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PermissionCrmContactGroupService.setDotNetReference", dotnetReference);
        }
    }
}
