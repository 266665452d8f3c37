using mellevan.web.client.Shared.JsInterop.Interfaces;
using Microsoft.JSInterop;

namespace mellevan.web.client.Shared.JsInterop;

/// <summary>
/// Imports a component's script module on first use and releases it on dispose.
/// </summary>
public abstract class JsInteropBridgeBase : IJsInteropBridge, IAsyncDisposable
{
    private readonly Lazy<Task<IJSObjectReference>> _jsModule;

    protected JsInteropBridgeBase(string modulePath, IJSRuntime jsRuntime)
    {
        _jsModule = new Lazy<Task<IJSObjectReference>>(() => jsRuntime.InvokeAsync<IJSObjectReference>("import", modulePath).AsTask());
    }

    protected Task<IJSObjectReference> JsModule => _jsModule.Value;

    /// <summary>
    /// Loads the module; bridges with more to set up declare their own.
    /// </summary>
    public async Task RegisterAsync()
    {
        await JsModule;
    }

    public async ValueTask DisposeAsync()
    {
        if (_jsModule.IsValueCreated)
        {
            var module = await _jsModule.Value;
            await module.DisposeAsync();
        }
    }
}
