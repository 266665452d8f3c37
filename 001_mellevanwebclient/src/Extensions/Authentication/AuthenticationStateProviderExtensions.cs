/*
 * Awaits the current authentication state, then reads the signed-in principal's user id via
 * GetUserId, yielding a nullable Guid.
 */
using core.extensions.Security;
using Microsoft.AspNetCore.Components.Authorization;

namespace mellevan.web.client.Extensions.Authentication;
public static class AuthenticationStateProviderExtensions
{
	public static async Task<Guid?> GetWebUserId(this AuthenticationStateProvider authenticationStateProvider)
		=> (await authenticationStateProvider.GetAuthenticationStateAsync()).User.GetUserId();
}
