/*
 * Wraps two location queries on the service contract, each copying the returned Locations into a
 * new list. Both return null rather than an empty list when nothing comes back.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Locations;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class LocationServiceClient : ServiceContractClientBase<ILocationServiceContract>
{
    public async Task<IList<LocationModel>> GetLocationsAsync(
        LocationGetAllRequestModel requestModel)
    {
        // A null response or null Locations gives null, so callers must check before iterating.
        var result = (await ServiceContract.GetAllByWebUserAsync(requestModel))?.Locations?.ToList() ?? null;

        return result;
    }

    public async Task<IList<LocationModel>> GetCascadingAsync(LocationGetCascadingRequestModel locationGetCascadingRequestModel)
    {
        // Same null rule as GetLocationsAsync: no response or no Locations yields null.
        var result = (await ServiceContract.GetCascadingAsync(locationGetCascadingRequestModel))?.Locations?.ToList() 
            ?? null;

        return result;
    }
}
