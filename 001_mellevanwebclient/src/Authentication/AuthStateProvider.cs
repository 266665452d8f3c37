/*
 * Gives Blazor's authorization system the current user by asking the authentication service for
 * its ClaimsPrincipal and wrapping it in an AuthenticationState. It also implements the app's own
 * provider interface, so callers can depend on that interface instead of the framework base class.
 */
using System.Security.Claims;
using mellevan.web.client.Authentication.Interfaces;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.Authentication;

public class AuthStateProvider : AuthenticationStateProvider, IAuthenticationStateProvider
{
    private readonly ILogger<AuthStateProvider> _logger;
    private readonly IAuthenticationService _authenticationService;
        
    public AuthStateProvider(ILogger<AuthStateProvider> logger, IAuthenticationService authenticationService)
    {
        _logger = logger;
        _authenticationService = authenticationService;
    }
        
    public override async Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        // Calls GetUser with its default useCache of true, as declared on IAuthenticationService.
        var user = await _authenticationService.GetUser();
            
        return new AuthenticationState(user);
    }
}
