using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the QxQuestionType service so script code can call back
    /// into it.
    /// </summary>
    public class QxQuestionTypeApiInteropBridge : IQxQuestionTypeInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IQxQuestionTypeService _qxQuestionTypeService;

        public QxQuestionTypeApiInteropBridge(IQxQuestionTypeService qxQuestionTypeService, IJSRuntime jsRuntime)
        {
            _qxQuestionTypeService = qxQuestionTypeService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _qxQuestionTypeService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.QxQuestionTypeService.setDotNetReference", dotnetReference);
        }
    }
}
