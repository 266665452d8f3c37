/*
 * Reads task categories from the inherited contract and copies them into a new list, or returns
 * null if the response or collection is null.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class TaskCategoryServiceClient : ServiceContractClientBase<ITaskCategoryServiceContract>
{
    public async Task<IList<TaskCategoryModel>> GetTaskCategoriesAsync() =>
        (await ServiceContract.GetTaskCategories())?.TaskCategories?.ToList();
}
