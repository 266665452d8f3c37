namespace mellevan.web.client.Shared.JsInterop.Interfaces;

public interface IJsInteropBridge
{
    /// <summary>
    ///     Registers the web assembly with the browsers window object to provide an interop bridge.
    /// </summary>
    Task RegisterAsync();
}
