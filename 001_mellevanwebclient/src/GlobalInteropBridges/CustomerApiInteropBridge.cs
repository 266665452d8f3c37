/*
 * Sends the customer service's reference object to
 * Selrerio.ApiService.CustomerService.setDotNetReference, which receives it as its only argument.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class CustomerApiInteropBridge : ICustomerInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ICustomerService _customerService;

        public CustomerApiInteropBridge(ICustomerService customerService, IJSRuntime jsRuntime)
        {
            _customerService = customerService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Because the call is awaited, the returned task completes only after the script function
        /// returns, or faults if the function throws.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _customerService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.CustomerService.setDotNetReference", dotnetReference);
        }
    }
}
