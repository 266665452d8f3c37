/*
 * Sends a navigation search built from a JWT, a query and two inclusion flags through the service
 * contract and returns the items; its constructor passes its dependencies straight to the base
 * class.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.contracts.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class NavigationServiceClient : ServiceContractClientBase<INavigationServiceContract>
{
    public NavigationServiceClient(HttpClient httpClient, NavigationManager navigationManager,
        IGrpcChannelService grpcChannelService) :
        base(httpClient, navigationManager, grpcChannelService)
    {
    }

    /// <summary>
    /// Both flags default to true, so by default user and configuration items are both requested.
    /// </summary>
    public async Task<IEnumerable<NavigationModel>> GetNavigationBySearchQueryAsync(string jwtToken, 
        string searchQuery, 
        bool getUserNavigationItems = true, 
        bool getConfigurationNavigationItems = true)
    {
        var requestModel = new NavigationRequestModel
        {
            JwtToken = jwtToken,
            SearchQuery = searchQuery,
            GetUserNavigationItems = getUserNavigationItems,
            GetConfigurationNavigationItems = getConfigurationNavigationItems,
        };

        // Items are returned as the response holds them, not copied; a null response or null
        // NavigationItems becomes an empty list.
        var result = (await ServiceContract.GetNavigationBySearchQueryAsync(requestModel))?.NavigationItems 
            ?? new List<NavigationModel>();
        return result;
    }
}
