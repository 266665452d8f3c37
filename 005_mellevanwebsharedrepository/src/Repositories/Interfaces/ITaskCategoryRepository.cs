using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="ITaskCategoryRepository"/>
/// </summary>
public interface ITaskCategoryRepository :
    IRepositoryRead<TaskCategory, Guid>
{
    /// <summary>
    /// Gets the <see cref="TaskCategory"/> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="taskCategoryDescription"><see cref="TaskCategory"/>.TaskCategoryDescription</param>
    Task<TaskCategory> GetTaskCategoryByTaskCategoryDescriptionAsync(string taskCategoryDescription);
}
