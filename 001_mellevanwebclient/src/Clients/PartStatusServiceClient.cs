/*
 * Reads all part statuses through the service contract, with no request parameters, and returns
 * them as a new list.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Utilities.Attributes;
using mellevan.web.shared.contracts.models.PartStatuses;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PartStatuses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class PartStatusServiceClient : ServiceContractClientBase<IPartStatusServiceContract>
{
    public async Task<IList<PartStatusModel>> GetPartStatusesAsync()
    {
        PartStatusResponseModel response = await ServiceContract.GetPartStatuses();
        // A null response or null PartStatuses yields null, so callers must handle that case.
        var result = response?.PartStatuses?.ToList() ?? null;

        return result;
    }
}
