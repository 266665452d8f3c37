/*
 * Exposes only the authentication-state lookup, using the same signature as Blazor's provider
 * method.
 */
using Microsoft.AspNetCore.Components.Authorization;

namespace mellevan.web.client.Authentication.Interfaces;

public interface IAuthenticationStateProvider
{
    Task<AuthenticationState> GetAuthenticationStateAsync();
}
