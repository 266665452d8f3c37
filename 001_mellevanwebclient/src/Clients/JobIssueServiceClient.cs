/*
 * Fetches every job issue through the service contract and copies the result into a list. A
 * missing response or JobIssues collection yields null despite the non-nullable return type.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class JobIssueServiceClient : ServiceContractClientBase<IJobIssueServiceContract>
{

    public async Task<IList<JobIssueModel>> GetJobIssuesAsync()
    {

        var response = await ServiceContract.GetJobIssues();

        return response?.JobIssues?.ToList() ?? default!;

    }


}
