/*
 * Passes the reference that the media service creates to page JavaScript through
 * Selrerio.ApiService.MediaService.setDotNetReference. The constructor only stores its two
 * dependencies, so scripts see nothing until RegisterAsync has been awaited.
 */
using System.Threading.Tasks;
using mellevan.web.client.GlobalInteropBridges.Interfaces;        // Implements
using mellevan.web.client.Services.Interfaces;                    // Dependency
using Microsoft.JSInterop;                                     // IJSRuntime

namespace mellevan.web.client.GlobalInteropBridges;

public class MediaApiInteropBridge : IMediaInteropBridge {
    private readonly IJSRuntime _jsRuntime;
    private readonly IMediaService _mediaService;
    public MediaApiInteropBridge(IMediaService mediaService, IJSRuntime jsRuntime)
    {
        _mediaService = mediaService;   // Service
        _jsRuntime = jsRuntime;             // JS runtime
    }

    //Methods
    public async Task RegisterAsync() {
        // The reference is fetched on every call and forwarded unchanged. A missing script
        // function makes the await throw.
        var serviceReference = _mediaService.CreateDotNetReference();
        //Must register here since constructor is not awaiting!
        await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.MediaService.setDotNetReference", serviceReference);
    }
}
