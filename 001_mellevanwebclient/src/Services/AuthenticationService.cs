/*
 * Builds the signed-in user's ClaimsPrincipal by reading the session claims from the bff/user
 * endpoint over the injected HttpClient. When that identity is authenticated, each permission
 * returned by the user-permission client is appended as a "role" claim. GetUser sits in front of
 * FetchUser and keeps the last result in _cachedUser, stamped by _userLastCheck, so repeated calls
 * within sixty seconds make no HTTP requests. The two JSInvokable methods let JavaScript read the
 * same cached principal, either as flat values or as type/value pairs. Any exception while
 * fetching is logged and turns into an anonymous principal rather than propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using core.extensions.Security;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Configuration;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Models.UserPermissions;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Length of the window during which GetUser reuses _cachedUser instead of calling
        /// FetchUser.
        /// </summary>
        private static readonly TimeSpan UserCacheRefreshInterval = TimeSpan.FromSeconds(60);

        private readonly IUserPermissionClient _userPermissionClient;
        private ILogger<AuthenticationService> _logger { get; }
        private HttpClient _httpClient { get; }
        /// <summary>
        /// Starts at the Unix epoch, so the first GetUser call always falls outside the cache
        /// window and fetches.
        /// </summary>
        private DateTimeOffset _userLastCheck = DateTimeOffset.FromUnixTimeSeconds(0);
        /// <summary>
        /// Anonymous placeholder principal; the epoch timestamp forces the first GetUser call to
        /// replace it before it can be returned.
        /// </summary>
        private ClaimsPrincipal _cachedUser = new ClaimsPrincipal(new ClaimsIdentity());


        public AuthenticationService(
            ILogger<AuthenticationService> logger,
            HttpClient httpClient,
            IUserPermissionClient userPermissionClient)
        {
            _userPermissionClient = userPermissionClient;
            _logger = logger;
            _httpClient = httpClient;
        }

        /// <summary>
        /// Wraps this instance for JavaScript interop so script can call the JSInvokable methods;
        /// the reference is IDisposable and keeps this instance reachable from script until it is
        /// disposed.
        /// </summary>
        public DotNetObjectReference<AuthenticationService> CreateDotNetReference()
            => DotNetObjectReference.Create(this);


        /// <summary>
        /// Passing useCache false forces a fetch, and the result still refreshes the cache for
        /// later callers.
        /// </summary>
        public async ValueTask<ClaimsPrincipal> GetUser(bool useCache = true)
        {
            var now = DateTimeOffset.Now;
            // Example: if the last check was at t=100s, a call at t=159s is served from cache,
            // while a call at t=160s fetches, because the comparison is strict.
            if (useCache && now < _userLastCheck + UserCacheRefreshInterval)
            {
                _logger.LogDebug("Taking user from cache");
                return _cachedUser;
            }

            _logger.LogDebug("Fetching user");
            _cachedUser = await FetchUser();
            // The timestamp is taken before the await, so the window is measured from when the
            // fetch started, not from when it finished.
            _userLastCheck = now;
            return _cachedUser;
        }

        [JSInvokable]
        public async Task<IList<string>> GetUserClaimValues(bool useCache = true)
        {
            var user = await this.GetUser(useCache);
            // Every claim is flattened to its value, so the claim types are dropped; a null
            // principal yields an empty list.
            return user?.Claims.Select(x => x.Value).ToList() ?? new List<string>();
        }

        [JSInvokable]
        public async Task<IList<UserPermissionInteropModel>> GetUserClaims(bool useCache = true)
        {
            var user = await this.GetUser(useCache);
            // Keeping Type beside Value lets script tell the added "role" permission claims apart
            // from the session claims.
            return user?.Claims.Select(x => new UserPermissionInteropModel() { Type = x.Type, Value = x.Value }).ToList() ?? new List<UserPermissionInteropModel>();
        }

        /// <summary>
        /// Does not throw: a failure in the session request, the JSON parsing or the permission
        /// lookup is logged, and an unauthenticated principal is returned instead.
        /// </summary>
        public async Task<ClaimsPrincipal> FetchUser()
        {
            try
            {
                _logger.LogInformation($"Getting User Session.");
                var generatedClaimsIdentity = await this.GetUserSessionAsync();

                if (generatedClaimsIdentity == null)
                {
                    _logger.LogWarning($"Could not get the User Session.");
                }

                if (!generatedClaimsIdentity.IsAuthenticated)
                {
                    _logger.LogWarning($"User Session is not Authenticated.");
                }

                // Permissions are requested only for an authenticated session, so an anonymous
                // visitor causes no call to the permission client.
                if (generatedClaimsIdentity != null && generatedClaimsIdentity.IsAuthenticated)
                {
                    await GetUserPermissions(generatedClaimsIdentity);
                }

                return new ClaimsPrincipal(generatedClaimsIdentity);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, $"Fetching user failed.");
            }

            return new ClaimsPrincipal(new ClaimsIdentity());
        }

        /// <summary>
        /// Mutates the passed identity in place, adding one "role" claim per non-blank permission
        /// string; because GetUserSessionAsync sets roleType to "role", these claims are the ones
        /// IsInRole checks.
        /// </summary>
        private async Task GetUserPermissions(ClaimsIdentity generatedClaimsIdentity)
        {
            var permissionClaimValues = await _userPermissionClient.GetAsync();
            if (permissionClaimValues != null && permissionClaimValues.Any())
            {
                foreach (var permission in permissionClaimValues.Where(permission => !string.IsNullOrWhiteSpace(permission)))
                {
                    generatedClaimsIdentity.AddClaim(new Claim("role", permission));
                }
            }
            else
            {
                _logger.LogWarning($"No Permission Claims have been found for this User.");
            }
        }

        /// <summary>
        /// Only a 200 response yields an identity whose authentication type is "AuthStateProvider",
        /// which makes IsAuthenticated true even when the claim list is empty. Any other status
        /// returns a bare ClaimsIdentity, which is unauthenticated.
        /// </summary>
        public async Task<ClaimsIdentity> GetUserSessionAsync()
        {
            var httpResponse = await _httpClient.GetAsync("bff/user?slide=false");

            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                var generatedClaimsIdentity = new ClaimsIdentity(
                    "AuthStateProvider",
                    /* nameType: */ "name",
                    /* roleType: */ "role");

                var claims = await httpResponse.Content.ReadFromJsonAsync<List<ClaimRecord>>();
                if (claims == null || !claims.Any())
                {
                    _logger.LogWarning($"No Claims have been found for the User logging in");
                    return generatedClaimsIdentity;
                }

                // Value is deserialised as object, so System.Text.Json hands back a JsonElement
                // whose ToString gives the JSON text of numbers and booleans and the plain text of
                // strings; claims whose text is blank are skipped.
                foreach (var claim in claims.Where(claim => !string.IsNullOrWhiteSpace(claim.Value.ToString())))
                {
                    generatedClaimsIdentity.AddClaim(
                        new Claim(
                            type: claim.Type,
                            value: claim.Value.ToString()));
                }

                return generatedClaimsIdentity;
            }
            else
            {
                return new ClaimsIdentity();
            }
        }
        /// <summary>
        /// Shape of each element in the bff/user JSON array: a claim type and a value of any JSON
        /// kind.
        /// </summary>
        private record ClaimRecord(string Type, object Value);
    }
}
