using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the Product service so script code can call back
    /// into it.
    /// </summary>
    public class ProductApiInteropBridge : IProductInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IProductService _productService;

        public ProductApiInteropBridge(IProductService productService, IJSRuntime jsRuntime)
        {
            _productService = productService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _productService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.ProductService.setDotNetReference", dotnetReference);
        }
    }
}
