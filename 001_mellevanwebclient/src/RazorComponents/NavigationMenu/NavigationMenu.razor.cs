/*
 * Renders a selrerio-nav-menu custom element and passes it the version number read from server
 * application settings. It also registers the navigation menu JS bridge during initialization.
 * When the element raises its root template change event, the payload goes to the parent through
 * OnRootTemplateUpdate.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Authorization;
using mellevan.web.client.RazorComponents.NavigationMenu.Interfaces;
using mellevan.web.client.Services.Interfaces;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.NavigationMenu
{
    [Authorize]
    public class NavigationMenu : ComponentBase
    {
        private string _versionNumber;

        [Inject]
        private INavigationMenuJsInteropBridge _navigationMenuJsInteropBridge { get; set; }

        [Inject]
        private IServerApplicationSettingsService _serverApplicationSettingsService { get; set; }

        public string _serializedMainNavigationModelData { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The settings call is awaited before the bridge registers. Blazor renders once when
            // initialization first yields, so the element can first get a null version number and
            // only gets the real value on the render after OnInitializedAsync completes.
            _versionNumber = (await _serverApplicationSettingsService.GetAsync()).VersionNumber;

            await _navigationMenuJsInteropBridge.RegisterAsync();

        }

        private void RootTemplateChanged(StencilEventArgs ev)
        {
            // Update main nav model
            OnRootTemplateUpdate.InvokeAsync(ev.detail);
        }

        [Parameter]
        public EventCallback<string> OnRootTemplateUpdate { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "selrerio-nav-menu");
            builder.AddAttribute(1, "version-number", _versionNumber);
            // Passing this as the receiver makes Blazor re-render this component after the handler
            // runs.
            builder.AddAttribute(2, "onroottemplatechange", EventCallback.Factory.Create<StencilEventArgs>(this, RootTemplateChanged));
            builder.CloseElement();
        }
    }
}
