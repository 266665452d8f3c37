using core.extensions.Security;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The signed-in web user of the current call (the sign-in session's claims).
    /// </summary>
    public class CurrentWebUser
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public CurrentWebUser(IHttpContextAccessor httpContextAccessor) => _httpContextAccessor = httpContextAccessor;

        public Guid Id => _httpContextAccessor.HttpContext.User.GetUserId().Value;

        public System.Globalization.CultureInfo Culture =>
            new System.Globalization.CultureInfo(_httpContextAccessor.HttpContext.User.GetCulture() ?? "en-GB");
    }
}
