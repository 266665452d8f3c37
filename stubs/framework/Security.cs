// Stand-in for the maker's core.extensions package: the claims-principal extensions the client calls.
using System.Security.Claims;

namespace core.extensions.Security
{
    public static class ClaimsPrincipalExtensions
    {
        /// <summary>The web user id: the "sub" claim read as a Guid; null when absent or not a Guid.</summary>
        public static Guid? GetUserId(this ClaimsPrincipal principal) =>
            Guid.TryParse(principal?.FindFirst("sub")?.Value, out var userId) ? userId : null;

        /// <summary>The user's culture name from the "culture" claim; null when absent.</summary>
        public static string GetCulture(this ClaimsPrincipal principal) => principal?.FindFirst("culture")?.Value;
    }
}
