/*
 * Checks that AuthenticationService turns a signed-in session into a ClaimsPrincipal, and a
 * signed-out one into an anonymous user. A fake HTTP handler answers both the session and the
 * permission requests and records each path asked for. Each test can then tell which calls were
 * made as well as what came back.
 */
using System.Net;
using System.Text;
using mellevan.web.client.Clients;
using mellevan.web.client.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace mellevan.tests.Client;

public class AuthenticationServiceTests
{
    [Fact]
    public async Task GetUser_TurnsSessionClaimsAndPermissionsIntoAnAuthenticatedUserWithRoles()
    {
        var handler = new FakeHandler(HttpStatusCode.OK);
        var service = NewService(handler);

        var user = await service.GetUser();

        Assert.True(user.Identity.IsAuthenticated);
        Assert.Equal("Ann", user.Identity.Name);
        // The handler sends level as a JSON number, 42, and the test expects it back as the claim
        // text "42".
        Assert.Equal("42", user.FindFirst("level").Value);
        // The handler sends culture as a single space, and the test expects no culture claim at
        // all.
        Assert.Null(user.FindFirst("culture"));
        Assert.True(user.IsInRole("Job.CanRead"));
        Assert.True(user.IsInRole("Admin"));
        // Three permission names are sent, one of them blank, so only two role claims are
        // expected.
        Assert.Equal(2, user.FindAll("role").Count());
        Assert.Contains("bff/user?slide=false", handler.Paths);
        Assert.Contains("api/UserPermission", handler.Paths);
    }

    [Fact]
    public async Task GetUser_IsAnonymousAndAsksNoPermissions_WhenSignedOut()
    {
        var handler = new FakeHandler(HttpStatusCode.Unauthorized);

        var user = await NewService(handler).GetUser();

        Assert.False(user.Identity.IsAuthenticated);
        // A 401 from bff/user must stop the service before it asks for permissions.
        Assert.DoesNotContain("api/UserPermission", handler.Paths);
    }

    private static AuthenticationService NewService(FakeHandler handler)
    {
        var httpClient = new HttpClient(handler) { BaseAddress = new Uri("http://localhost/") };
        return new AuthenticationService(NullLogger<AuthenticationService>.Instance, httpClient, new UserPermissionClient(httpClient));
    }

    /// <summary>Stands in for the host: bff/user answers the session's claims (or the given status), api/UserPermission the permission names.</summary>
    private class FakeHandler(HttpStatusCode sessionStatus) : HttpMessageHandler
    {
        public List<string> Paths { get; } = new();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The leading slash is trimmed so recorded paths match the relative forms asserted
            // above.
            var path = request.RequestUri.PathAndQuery.TrimStart('/');
            Paths.Add(path);
            // Only bff/user takes the chosen status; every other path answers OK with the
            // permission list.
            var (status, json) = path.StartsWith("bff/user")
                ? (sessionStatus, """[{"type":"sub","value":"6f1c1b8e-0000-4000-8000-000000000001"},{"type":"name","value":"Ann"},{"type":"level","value":42},{"type":"culture","value":" "}]""")
                : (HttpStatusCode.OK, """["Job.CanRead"," ","Admin"]""");
            return Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(json, Encoding.UTF8, "application/json") });
        }
    }
}
