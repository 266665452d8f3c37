/*
 * Passes the reference that the location service creates to page JavaScript through
 * Selrerio.ApiService.LocationService.setDotNetReference. Construction only keeps the service and
 * JS runtime, so the handoff happens only when RegisterAsync is awaited.
 */
using System.Threading.Tasks;
using mellevan.web.client.GlobalInteropBridges.Interfaces;        // Implements
using mellevan.web.client.Services.Interfaces;                    // Dependency
using Microsoft.JSInterop;                                     // IJSRuntime

namespace mellevan.web.client.GlobalInteropBridges;

public class LocationApiInteropBridge : ILocationInteropBridge {
    private readonly IJSRuntime _jsRuntime;
    private readonly ILocationService _locationService;
    public LocationApiInteropBridge(ILocationService locationService, IJSRuntime jsRuntime)
    {
        _locationService = locationService;   // Service
        _jsRuntime = jsRuntime;               // JS runtime
    }

    //Methods
    public async Task RegisterAsync() {
        // Each call asks the service again and forwards whatever it returns unchanged to the
        // script function.
        var serviceReference = _locationService.CreateDotNetReference();
        //Must register here since constructor is not awaiting!
        await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.LocationService.setDotNetReference", serviceReference);
    }
}
