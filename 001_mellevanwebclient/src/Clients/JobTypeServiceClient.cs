/*
 * Fetches job types for an optional web user. It wraps the possibly null id in a
 * JobTypeRequestModel and copies the returned collection into a list.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.JobTypes;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class JobTypeServiceClient : ServiceContractClientBase<IJobTypeServiceContract>
{

    public async Task<IList<JobTypeModel>> GetJobTypesAsync(Guid? webUserId)
    {
        var request = new JobTypeRequestModel
        {
            WebUserId = webUserId
        };

        var response = await ServiceContract.GetJobTypes(request);

        // A null response or null JobTypes yields null despite the non-nullable return type, so
        // callers must check before iterating.
        return response?.JobTypes?.ToList() ?? default!;

    }


}
