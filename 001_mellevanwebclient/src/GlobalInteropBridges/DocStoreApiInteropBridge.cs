/*
 * Registers the document store service with script code by passing the reference it creates to
 * Selrerio.ApiService.DocStoreService.setDotNetReference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class DocStoreApiInteropBridge : IDocStoreInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IDocStoreService _docStoreService;

        public DocStoreApiInteropBridge(IDocStoreService docStoreService, IJSRuntime jsRuntime)
        {
            _docStoreService = docStoreService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Nothing here guards against repeat calls; each call fetches a reference and invokes the
        /// script function again.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _docStoreService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.DocStoreService.setDotNetReference", dotnetReference);
        }
    }
}
