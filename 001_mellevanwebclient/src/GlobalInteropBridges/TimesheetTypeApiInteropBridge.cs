using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the TimesheetType service so script code can call back
    /// into it.
    /// </summary>
    public class TimesheetTypeApiInteropBridge : ITimesheetTypeInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ITimesheetTypeService _timesheetTypeService;

        public TimesheetTypeApiInteropBridge(ITimesheetTypeService timesheetTypeService, IJSRuntime jsRuntime)
        {
            _timesheetTypeService = timesheetTypeService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _timesheetTypeService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.TimesheetTypeService.setDotNetReference", dotnetReference);
        }
    }
}
