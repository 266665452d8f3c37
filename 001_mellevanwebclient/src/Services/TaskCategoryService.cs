/*
 * Returns the task categories from TaskCategoryServiceClient to .NET or script callers. It takes
 * no user id and passes no authentication provider to the base.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class TaskCategoryService : ServiceBase<TaskCategoryService>, ITaskCategoryService
{
    public TaskCategoryService(IServiceProvider serviceProvider, ILogger<TaskCategoryService> logger) : base(serviceProvider, logger)
    {

    }

    public DotNetObjectReference<TaskCategoryService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<TaskCategoryModel>> GetAsync()
    {
        try
        {
            // The client is disposed when the method exits, and a failure is logged by its message
            // and rethrown.
            using var serviceContract = await GetServiceContractAsync<TaskCategoryServiceClient>();
            return await serviceContract.GetTaskCategoriesAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
