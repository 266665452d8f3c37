/*
 * Fetches every job status through the service contract and copies the result into a list. A
 * missing response or JobStatuses collection yields null instead of a list.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class JobStatusServiceClient : ServiceContractClientBase<IJobStatusServiceContract>
{

    public async Task<IList<JobStatusModel>> GetJobStatusesAsync()
    {

        var response = await ServiceContract.GetJobStatuses();

        return response?.JobStatuses?.ToList() ?? default!;

    }


}
