/*
 * A component with no markup whose only job is to register seven permission-related API bridges
 * when it initializes. Each RegisterAsync is awaited before the next starts, so they run in the
 * listed order. An exception from one skips the rest and propagates out of OnInitializedAsync.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;

namespace mellevan.web.client.RazorComponents.WebUserPermission
{
    [Authorize]
    public class WebUserPermissionApiInteropBridgeRegistration : ComponentBase
    {

        [Inject]
        private IPermissionAssetGroupApiInteropBridge _permissionAssetGroupApiJsInteropBridge { get; set; }

        [Inject]
        private IPermissionAuditGroupApiInteropBridge _permissionAuditGroupApiJsInteropBridge { get; set; }

        [Inject]
        private IPermissionCrmContactGroupApiInteropBridge _permissionCrmContactGroupApiJsInteropBridge { get; set; }

        [Inject]
        private IPermissionJobGroupApiInteropBridge _permissionJobGroupApiJsInteropBridge  { get; set; }

        [Inject]
        private IPermissionSystemGroupApiInteropBridge _permissionSystemGroupApiJsInteropBridge { get; set; }

        [Inject]
        private IWebUserPermissionApiInteropBridge _webUserPermissionApiJsInteropBridge { get; set; }

        [Inject]
        private IPermissionGroupApiInteropBridge _permissionGroupApiInteropBridge { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Registration happens in OnInitializedAsync, before the first render.
            // WebUserPermissionGrid instead waits for OnAfterRenderAsync and registers its own
            // grid bridge first.
            await _permissionAssetGroupApiJsInteropBridge.RegisterAsync();
            await _permissionAuditGroupApiJsInteropBridge.RegisterAsync();
            await _permissionCrmContactGroupApiJsInteropBridge.RegisterAsync();
            await _permissionJobGroupApiJsInteropBridge.RegisterAsync();
            await _permissionSystemGroupApiJsInteropBridge.RegisterAsync();
            await _webUserPermissionApiJsInteropBridge.RegisterAsync();
            // PermissionGroupSearch and WebUserPermissionGrid also register this same bridge
            // interface, so a page holding several of them calls RegisterAsync more than once.
            await _permissionGroupApiInteropBridge.RegisterAsync();
        }
    }
}
