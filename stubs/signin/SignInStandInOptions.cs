// Stand-in for the OIDC provider and BFF session: the web user that bff/login signs in (the seed's web user).
namespace mellevan.stubs.signin
{
    public class SignInStandInOptions
    {
        public Guid WebUserId { get; set; }

        public string UserName { get; set; }

        public string Culture { get; set; } = "en-GB";
    }
}
