/*
 * Connects the contract service to script code by sending the reference object it creates to
 * Selrerio.ApiService.ContractService.setDotNetReference. Both dependencies are injected and held
 * read-only.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class ContractApiInteropBridge : IContractInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IContractService _contractService;

        public ContractApiInteropBridge(IContractService contractService, IJSRuntime jsRuntime)
        {
            _contractService = contractService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// Any exception from CreateDotNetReference or from the script call propagates to the
        /// caller.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _contractService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.ContractService.setDotNetReference", dotnetReference);
        }
    }
}
