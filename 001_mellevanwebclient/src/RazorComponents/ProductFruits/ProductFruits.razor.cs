/*
 * Calls the global JS function UserGuides.initProductFruits once when initialized. The component
 * renders no markup of its own.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
namespace mellevan.web.client.RazorComponents.ProductFruits
{
    [Authorize]
    public class ProductFruits : ComponentBase
    {
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        protected override void OnInitialized()
        {
            _jsRuntime.InvokeVoidAsync("UserGuides.initProductFruits");
        }

    }
}
