/*
 * Loads job categories through the service contract into a new list; it declares no constructor,
 * so it depends on the base's parameterless constructor.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;
public class JobCategoryServiceClient : ServiceContractClientBase<IJobCategoryServiceContract>
{
    public async Task<IList<JobCategoryModel>> GetJobCategoriesAsync()
    {
        var results = await ServiceContract.GetJobCategories();
        return results?.JobCategories?.ToList();
    }
}
