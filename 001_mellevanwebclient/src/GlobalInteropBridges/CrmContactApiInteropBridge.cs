/*
 * Gives the script object Selrerio.ApiService.CrmContactService the reference produced by the CRM
 * contact service, through a single void interop call in RegisterAsync.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    public class CrmContactApiInteropBridge : ICrmContactInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ICrmContactService _crmContactService;

        public CrmContactApiInteropBridge(ICrmContactService crmContactService, IJSRuntime jsRuntime)
        {
            _crmContactService = crmContactService;
            _jsRuntime = jsRuntime;
        }

        /// <summary>
        /// The reference is created before the script call, so if the script side fails, the
        /// reference exists but has not been passed on.
        /// </summary>
        public async Task RegisterAsync()
        {
            var dotnetReference = _crmContactService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.CrmContactService.setDotNetReference", dotnetReference);
        }
    }
}
