/*
 * Declares a task category list fetch and a script-callable TaskCategoryService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ITaskCategoryService
{
    DotNetObjectReference<TaskCategoryService> CreateDotNetReference();
    Task<IList<TaskCategoryModel>> GetAsync();
}
