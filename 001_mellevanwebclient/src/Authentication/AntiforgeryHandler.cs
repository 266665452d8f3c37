/*
 * Adds an X-CSRF header set to 1 to each request sent through this handler, then forwards it to
 * the inner handler.
 */
namespace mellevan.web.client.Authentication;

public class AntiforgeryHandler : DelegatingHandler
{
    protected override Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        request.Headers.Add("X-CSRF", "1");

        return base.SendAsync(request, cancellationToken);
    }
}
