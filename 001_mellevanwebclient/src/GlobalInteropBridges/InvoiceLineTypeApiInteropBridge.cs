/*
 * Registers the invoice line type service with the script object
 * Selrerio.ApiService.InvoiceLineTypeService by calling its setDotNetReference function with the
 * reference the service creates.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class InvoiceLineTypeApiInteropBridge : IInvoiceLineTypeInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IInvoiceLineTypeService _invoiceLineTypeService;

        public InvoiceLineTypeApiInteropBridge(IInvoiceLineTypeService invoiceLineTypeService, IJSRuntime jsRuntime)
        {
            _invoiceLineTypeService = invoiceLineTypeService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Errors from either step are not caught here, so the caller of RegisterAsync sees them
        /// directly.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _invoiceLineTypeService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.InvoiceLineTypeService.setDotNetReference", dotnetReference);
        }
    }
}
