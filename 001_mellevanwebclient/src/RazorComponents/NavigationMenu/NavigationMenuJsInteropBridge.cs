/*
 * Connects the navigation menu's JS module to .NET. RegisterAsync hands the module a reference to
 * this bridge and asks it to load the menu under two cache keys. The script can then call the two
 * JSInvokable methods, which return navigation items from NavigationService as JSON, one set for
 * the main menu and one for the config menu. ClearNavMenuFromLocalStorageAsync clears both keys,
 * and DisposeAsync releases the reference.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.RazorComponents.NavigationMenu.Interfaces;
using mellevan.web.client.Services;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace mellevan.web.client.RazorComponents.NavigationMenu
{
    public class NavigationMenuJsInteropBridge : JsInteropBridgeBase, INavigationMenuJsInteropBridge
    {
        private NavigationService _navigationService { get; }
        private ILogger<NavigationMenuJsInteropBridge> _logger { get; }
        /// <summary>
        /// The same two key strings go to loadNavMenu and clearNavMenu, so both calls address the
        /// same entries.
        /// </summary>
        private readonly string _navigationMenuCacheKey = "nav-menu-cache";
        private readonly string _configNavigationMenuCacheKey = "config-nav-menu-cache";
        private DotNetObjectReference<NavigationMenuJsInteropBridge> _dotNetObjectReference;

        public NavigationMenuJsInteropBridge(ILogger<NavigationMenuJsInteropBridge> logger, IJSRuntime jsRuntime, NavigationService navigationService)
          : base("./RazorComponents/NavigationMenu/NavigationMenu.razor.js", jsRuntime)
        {
            this._logger = logger;
            this._navigationService = navigationService;
        }

        public async Task RegisterAsync()
        {
            try
            {
                _dotNetObjectReference = DotNetObjectReference.Create(this);

                var module = await JsModule;
                // The reference is set before loadNavMenu runs, so the module already holds it
                // when loading starts.
                await module.InvokeVoidAsync("setDotNetReference", _dotNetObjectReference);
                await module.InvokeVoidAsync("loadNavMenu", _navigationMenuCacheKey, _configNavigationMenuCacheKey);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the awaiting component's initialization
                // still completes.
                _logger.LogError(ex, "Failed to Register the NavigationMenuJsInteropBridge");
            }
        }

        public async Task ClearNavMenuFromLocalStorageAsync()
        {
            var module = await this.JsModule;
            await module.InvokeVoidAsync("clearNavMenu", _navigationMenuCacheKey);
            await module.InvokeVoidAsync("clearNavMenu", _configNavigationMenuCacheKey);
        }

        [JSInvokable]
        public async Task<string> GetNavigationMenuItemsAsync()
        {
            try
            {
                // The two invokable methods differ only in their last two boolean arguments. Any
                // exception yields an empty string instead of JSON, so the script gets an empty
                // result rather than a failed call.
                return JsonConvert.SerializeObject(await _navigationService.GetNavigationItemsAsync(string.Empty, string.Empty, true, false));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error getting navigation items");
                return string.Empty;
            }
        }

        [JSInvokable]
        public async Task<string> GetConfigNavigationMenuItemsAsync()
        {
            try
            {
                return JsonConvert.SerializeObject(await _navigationService.GetNavigationItemsAsync(string.Empty, string.Empty, false, true));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error getting config navigation items");
                return string.Empty;
            }
        }

        /// <summary>
        /// This hides rather than overrides the base method, so only calls made through this type
        /// reach it. The null check covers a bridge whose RegisterAsync never ran.
        /// </summary>
        public new async ValueTask DisposeAsync()
        {
            await base.DisposeAsync();
            _dotNetObjectReference?.Dispose();
        }

    }
}
