/*
 * Interop bridge with a single operation that applies the locale on the JavaScript side.
 */
using mellevan.web.client.Shared.JsInterop.Interfaces;

namespace mellevan.web.client.RazorComponents.LocaleManager.Interfaces;

public interface ILocaleManagerJsInteropBridge : IJsInteropBridge
{
    public Task ApplyLocale();
}
