using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the QxAudit service so script code can call back
    /// into it.
    /// </summary>
    public class QxAuditApiInteropBridge : IQxAuditInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IQxAuditService _qxAuditService;

        public QxAuditApiInteropBridge(IQxAuditService qxAuditService, IJSRuntime jsRuntime)
        {
            _qxAuditService = qxAuditService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _qxAuditService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.QxAuditService.setDotNetReference", dotnetReference);
        }
    }
}
