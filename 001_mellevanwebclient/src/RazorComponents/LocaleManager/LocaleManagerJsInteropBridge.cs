/*
 * Reads the culture from the current authentication state and hands it to the locale module's
 * applyLocale function.
 */
using core.extensions.Security;
using mellevan.web.client.RazorComponents.LocaleManager.Interfaces;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;

namespace mellevan.web.client.RazorComponents.LocaleManager;

/// <summary>
/// Applies the signed-in user's culture (the culture claim) to the page through the locale module.
/// </summary>
public class LocaleManagerJsInteropBridge : JsInteropBridgeBase, ILocaleManagerJsInteropBridge
{
    private readonly AuthenticationStateProvider _authenticationStateProvider;

    /// <summary>
    /// The module path goes to the base, which imports the module on first use of JsModule.
    /// </summary>
    public LocaleManagerJsInteropBridge(IJSRuntime jsRuntime, AuthenticationStateProvider authenticationStateProvider)
        : base("./RazorComponents/LocaleManager/LocaleManager.razor.js", jsRuntime)
    {
        _authenticationStateProvider = authenticationStateProvider;
    }

    public async Task ApplyLocale()
    {
        // The authentication state is fetched on every call rather than cached, and the module is
        // awaited only after it resolves.
        var culture = (await _authenticationStateProvider.GetAuthenticationStateAsync()).User.GetCulture();
        var module = await JsModule;
        await module.InvokeVoidAsync("applyLocale", culture);
    }
}
