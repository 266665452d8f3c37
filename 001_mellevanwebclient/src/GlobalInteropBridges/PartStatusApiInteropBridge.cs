/*
 * Passes the reference that the part status service creates to page JavaScript through
 * Selrerio.ApiService.PartStatusService.setDotNetReference. Nothing reaches JavaScript at
 * construction; callers must await RegisterAsync before scripts can use the reference.
 */
using System.Threading.Tasks;
using mellevan.web.client.GlobalInteropBridges.Interfaces;        // Implements
using mellevan.web.client.Services.Interfaces;                    // Dependency
using Microsoft.JSInterop;                                     // IJSRuntime

namespace mellevan.web.client.GlobalInteropBridges;

public class PartStatusApiInteropBridge : IPartStatusInteropBridge {
    private readonly IJSRuntime _jsRuntime;
    private readonly IPartStatusService _partStatusService;
    public PartStatusApiInteropBridge(IPartStatusService partStatusService, IJSRuntime jsRuntime)
    {
        _partStatusService = partStatusService;   // Service
        _jsRuntime = jsRuntime;             // JS runtime
    }

    //Methods
    public async Task RegisterAsync() {
        // The service is asked anew on every call, and its result goes straight to the script
        // function. If that function is undefined, the awaited call throws.
        var serviceReference = _partStatusService.CreateDotNetReference();
        //Must register here since constructor is not awaiting!
        await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.PartStatusService.setDotNetReference", serviceReference);
    }
}
