/*
 * Loads job areas from the service contract into a new list, yielding null if the reply or its
 * collection is null.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;
public class JobAreaServiceClient : ServiceContractClientBase<IJobAreaServiceContract>
{
    public async Task<IList<JobAreaModel>> GetJobAreasAsync()
    {
        var results = await ServiceContract.GetJobAreas();
        return results?.JobAreas?.ToList();
    }
}
