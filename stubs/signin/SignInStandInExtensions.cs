// Stand-in for the OIDC provider and the BFF session (Duende BFF): bff/login signs in the seed's web user
// with a cookie and returns to the app, bff/user answers that user's claims (401 when signed out),
// bff/logout ends the session. The client's X-CSRF header is accepted as sent.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace mellevan.stubs.signin
{
    public static class SignInStandInExtensions
    {
        public static IServiceCollection AddSignInStandIn(this IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<SignInStandInOptions>(configuration);
            services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
                .AddCookie(options =>
                {
                    // An API caller gets 401, never a redirect to a login page.
                    options.Events.OnRedirectToLogin = context => { context.Response.StatusCode = 401; return Task.CompletedTask; };
                    options.Events.OnRedirectToAccessDenied = context => { context.Response.StatusCode = 403; return Task.CompletedTask; };
                });
            services.AddAuthorization();
            return services;
        }

        public static WebApplication MapSignInStandIn(this WebApplication app)
        {
            app.MapGet("bff/login", async (HttpContext context, IOptions<SignInStandInOptions> options, string returnUrl) =>
            {
                var user = options.Value;
                var identity = new ClaimsIdentity(new[]
                {
                    new Claim(SignInStandInClaimTypes.Subject, user.WebUserId.ToString()),
                    new Claim(SignInStandInClaimTypes.Name, user.UserName ?? string.Empty),
                    new Claim(SignInStandInClaimTypes.Culture, user.Culture ?? string.Empty),
                }, CookieAuthenticationDefaults.AuthenticationScheme, SignInStandInClaimTypes.Name, "role");
                await context.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
                // Only a local path is followed, as the BFF does.
                return Results.LocalRedirect(string.IsNullOrEmpty(returnUrl) || !returnUrl.StartsWith('/') || returnUrl.StartsWith("//") ? "/" : returnUrl);
            });

            app.MapGet("bff/user", (HttpContext context) =>
                context.User.Identity?.IsAuthenticated == true
                    ? Results.Json(context.User.Claims.Select(claim => new { type = claim.Type, value = claim.Value }))
                    : Results.Unauthorized());

            app.MapGet("bff/logout", async (HttpContext context) =>
            {
                await context.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
                return Results.LocalRedirect("/");
            });

            return app;
        }
    }
}
