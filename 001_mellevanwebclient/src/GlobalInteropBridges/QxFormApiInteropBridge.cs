using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the QxForm service so script code can call back
    /// into it.
    /// </summary>
    public class QxFormApiInteropBridge : IQxFormInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IQxFormService _qxFormService;

        public QxFormApiInteropBridge(IQxFormService qxFormService, IJSRuntime jsRuntime)
        {
            _qxFormService = qxFormService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _qxFormService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.QxFormService.setDotNetReference", dotnetReference);
        }
    }
}
