/*
 * Interop bridge that clears the navigation menu from localStorage and returns the menu items and
 * the config menu items as strings.
 */
using mellevan.web.client.Shared.JsInterop.Interfaces;

namespace mellevan.web.client.RazorComponents.NavigationMenu.Interfaces;

public interface INavigationMenuJsInteropBridge : IJsInteropBridge
{
    Task ClearNavMenuFromLocalStorageAsync();

    Task<string> GetNavigationMenuItemsAsync();

    Task<string> GetConfigNavigationMenuItemsAsync();
}
