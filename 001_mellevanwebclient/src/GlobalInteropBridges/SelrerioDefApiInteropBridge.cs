using System.Threading.Tasks;
using mellevan.web.client.GlobalInteropBridges.Interfaces;        // Implements
using mellevan.web.client.Services.Interfaces;                    // Dependency
using Microsoft.JSInterop;                                     // IJSRuntime

namespace mellevan.web.client.GlobalInteropBridges;

/// <summary>
/// Hands the SelrerioDef service to page JavaScript. Scripts get no reference from this bridge until
/// RegisterAsync has completed.
/// </summary>
public class SelrerioDefApiInteropBridge : ISelrerioDefInteropBridge {
    private readonly IJSRuntime _jsRuntime;
    private readonly ISelrerioDefService _selrerioDefService;
    public SelrerioDefApiInteropBridge(ISelrerioDefService selrerioDefService, IJSRuntime jsRuntime)
    {
        _selrerioDefService = selrerioDefService;   // Service
        _jsRuntime = jsRuntime;             // JS runtime
    }

    //Methods
    public async Task RegisterAsync() {
        // The identifier on the next call must match the script's function path exactly, or the
        // call fails with a JSException.
        var serviceReference = _selrerioDefService.CreateDotNetReference();
        //Must register here since constructor is not awaiting!
        await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.SelrerioDefService.setDotNetReference", serviceReference);
    }
}
