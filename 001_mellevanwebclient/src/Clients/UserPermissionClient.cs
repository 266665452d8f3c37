/*
 * Sends a GET to api/UserPermission, relative to the injected HttpClient's base address, and reads
 * the body as a JSON list of strings.
 */
using System.Net.Http.Json;

namespace mellevan.web.client.Clients
{
    /// <summary>
    /// REST client of the user-permission endpoint: the signed-in user's permission names.
    /// </summary>
    public class UserPermissionClient : IUserPermissionClient
    {
        private readonly HttpClient _httpClient;

        public UserPermissionClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public Task<ICollection<string>?> GetAsync() => GetAsync(CancellationToken.None);

        public async Task<ICollection<string>?> GetAsync(CancellationToken cancellationToken)
        {
            var response = await _httpClient.GetAsync("api/UserPermission", cancellationToken);
            // A non-success status throws HttpRequestException before the body is read.
            response.EnsureSuccessStatusCode();
            // A JSON null body yields null, hence the nullable return type.
            return await response.Content.ReadFromJsonAsync<List<string>>(cancellationToken);
        }
    }
}
