using Grpc.Net.Client;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.shared.contracts.models.Navigation;

namespace mellevan.web.client.Services;

/// <summary>
/// Not exposed to scripts and tied to no interface. The caller supplies the token itself instead of
/// it being read from the authentication state.
/// </summary>
public class NavigationService : ServiceBase<NavigationService>
{
    /// <summary>
    /// Construction to the Navigation Service requires the child service provider and logger
    /// </summary>
    /// <param name="serviceProvider">The child service provider used by the scope's service provider</param>
    /// <param name="logger">an instance of the logger to use</param>
    public NavigationService(IServiceProvider serviceProvider, ILogger<NavigationService> logger) : base(serviceProvider, logger) { }

    /// <summary>
    /// Both flags default to true, so by default user and configuration navigation items are both
    /// requested.
    /// </summary>
    public async Task<IEnumerable<NavigationModel>> GetNavigationItemsAsync(string jwtToken, string searchQuery,  bool getUserNavigationItems = true, bool getConfigurationNavigationItems = true)
    {
        // Debug-level entry log. The token and query are kept out of it.
        Logger.LogDebug("GetNavigationItemsAsync called");
        try
        {
            using var navClient = await GetServiceContractAsync<NavigationServiceClient>();
            return await navClient.GetNavigationBySearchQueryAsync(jwtToken, searchQuery, getUserNavigationItems, getConfigurationNavigationItems);
        }
        catch (Exception e)
        {
            Logger.LogError(e.Message);
            throw;
        }
    }
}
