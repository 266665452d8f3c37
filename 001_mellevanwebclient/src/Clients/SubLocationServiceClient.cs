/*
 * Asks the inherited sub-location contract for sub-locations, either by a per-web-user request or
 * by a cascading request, and copies the returned SubLocations into a new list. A null response or
 * a null collection yields null.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class SubLocationServiceClient : ServiceContractClientBase<ISubLocationServiceContract>
{
    public async Task<IList<SubLocationModel>> GetSubLocationsAsync(SubLocationGetAllRequestModel requestModel) =>
        (await ServiceContract.GetAllByWebUserAsync(requestModel))?.SubLocations?.ToList();

    /// <summary>
    /// Unwraps the result the same way as GetSubLocationsAsync, but calls the contract's cascading
    /// method with the given request model.
    /// </summary>
    public async Task<IList<SubLocationModel>> GetCascadingSubLocationsAsync(
        SubLocationCascadingRequestModel subLocationCascadingRequestModel) => (await ServiceContract.GetCascadingAsync(subLocationCascadingRequestModel))?.SubLocations?.ToList();
}
