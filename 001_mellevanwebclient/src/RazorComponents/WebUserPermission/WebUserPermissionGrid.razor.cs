/*
 * Renders a selrerio-webuser-permissions-grid element at full height and, after its first render,
 * registers the grid's own bridge followed by six permission API bridges. Each call is awaited in
 * turn, so the order is fixed and an exception from one skips those after it. Registering after
 * render means the element is already in the DOM when the bridges run.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.RazorComponents.WebUserPermission.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.WebUserPermission
{
    [Authorize]
    public class WebUserPermissionGrid : ComponentBase
    {
        [Inject]
        private IWebUserPermissionGridJsInteropBridge _webUserPermissionJsInteropBridge { get; set; }

        [Inject]
        private IPermissionGroupApiInteropBridge _permissionGroupApiInteropBridge  { get; set; }

        [Inject]
        private IPermissionAssetGroupApiInteropBridge _permissionAssetGroupApiJsInteropBridge  { get; set; }

        [Inject]
        private IPermissionAuditGroupApiInteropBridge _permissionAuditGroupApiJsInteropBridge  { get; set; }

        [Inject]
        private IPermissionCrmContactGroupApiInteropBridge _permissionCrmContactGroupApiJsInteropBridge  { get; set; }

        [Inject]
        private IPermissionJobGroupApiInteropBridge _permissionJobGroupApiJsInteropBridge  { get; set; }

        [Inject]
        private IPermissionSystemGroupApiInteropBridge _permissionSystemGroupApiJsInteropBridge { get; set; }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The firstRender guard limits registration to once per component instance, and every
            // later render skips it.
            if (firstRender)
            {
                // The grid bridge goes first. The remaining six match the set
                // WebUserPermissionApiInteropBridgeRegistration registers, minus its web user
                // permission API bridge.
                await _webUserPermissionJsInteropBridge.RegisterAsync();
                await _permissionGroupApiInteropBridge.RegisterAsync();
                await _permissionAssetGroupApiJsInteropBridge.RegisterAsync();
                await _permissionAuditGroupApiJsInteropBridge.RegisterAsync();
                await _permissionCrmContactGroupApiJsInteropBridge.RegisterAsync();
                await _permissionJobGroupApiJsInteropBridge.RegisterAsync();
                await _permissionSystemGroupApiJsInteropBridge.RegisterAsync();
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A percentage height only takes effect when the parent has a definite height;
            // otherwise the element is sized by its content.
            builder.AddMarkupContent(0, "<selrerio-webuser-permissions-grid style=\"height: 100%;\"></selrerio-webuser-permissions-grid>");
        }

    }
}
