/*
 * Renders an empty selrerio-permission-group-search element and, after the first render only,
 * registers the permission group API bridge.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.PermissionGroupSearch
{
    [Authorize]
    public class PermissionGroupSearch : ComponentBase
    {
        [Inject]
        private IPermissionGroupApiInteropBridge PermissionGroupApiInteropBridge { get; set; }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Later renders skip registration, so it runs once per component instance, after the
            // element is in the DOM.
            if (firstRender)
            {
                await PermissionGroupApiInteropBridge.RegisterAsync();
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<selrerio-permission-group-search></selrerio-permission-group-search>");
        }
    }
}
