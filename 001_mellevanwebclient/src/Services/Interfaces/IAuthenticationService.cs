/*
 * Contract for the client's user identity. It hands out a .NET reference for JavaScript callbacks,
 * returns the user and their permission claims with optional caching, and fetches the user or
 * session anew.
 */
using System.Security.Claims;
using mellevan.web.client.Models.UserPermissions;
using Microsoft.JSInterop;

namespace mellevan.web.client.Services.Interfaces;

public interface IAuthenticationService
{
    public DotNetObjectReference<AuthenticationService> CreateDotNetReference();

    public ValueTask<ClaimsPrincipal> GetUser(bool useCache = true);

    public Task<IList<UserPermissionInteropModel>> GetUserClaims(bool useCache = true);

    public Task<IList<string>> GetUserClaimValues(bool useCache = true);
        
    public Task<ClaimsPrincipal> FetchUser();

    Task<ClaimsIdentity> GetUserSessionAsync();
}
