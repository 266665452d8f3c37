// Stand-in for the OIDC provider's claim types: the claims the client reads through core.extensions.Security
// (GetUserId reads the web user id, GetCulture the culture).
namespace mellevan.stubs.signin
{
    public static class SignInStandInClaimTypes
    {
        public const string Subject = "sub";

        public const string Name = "name";

        public const string Culture = "culture";
    }
}
