/*
 * Component that reads the current authentication state when it initializes and, for a user who is
 * not authenticated, asks the navigation menu bridge to remove the cached navigation menu from
 * local storage.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using mellevan.web.client.RazorComponents.NavigationMenu.Interfaces;

namespace mellevan.web.client.RazorComponents.Authentication;

[Authorize]
public partial class ClearLocalStorageItems : ComponentBase
{
    [Inject] private INavigationMenuJsInteropBridge _navigationMenuJsInteropBridge { get; set; } = null!;
    [Inject] private AuthenticationStateProvider _authenticationStateProvider { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {
        // The state is read once, at initialization, so a later sign-out while the component stays
        // alive does not run this check again.
        var authenticationState = await _authenticationStateProvider.GetAuthenticationStateAsync();

        if (!authenticationState.User.Identity.IsAuthenticated)
        {
            // Authenticated users keep their cached menu; only the signed-out case clears it.
            await _navigationMenuJsInteropBridge.ClearNavMenuFromLocalStorageAsync();
        }
    }
}
