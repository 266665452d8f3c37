using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// Generic custom interface to include the create read update and delete repository operations for a composite entity.
/// </summary>
/// <typeparam name="TEntity">The <see cref="Repository"/> specific model type</typeparam>
/// <typeparam name="TLeftKey">The left key type for the relationship.</typeparam>
/// <typeparam name="TRightKey">The right key type for the relationship.</typeparam>
public interface IRepositoryCompositeCreateReadUpdateDeleteDeleteByJobId<TEntity, TLeftKey,
    TRightKey> :
    IRepositoryCompositeCreateReadUpdateDelete<TEntity, TLeftKey, TRightKey>,
    IRepositoryCompositeDelete<TEntity, TLeftKey, TRightKey> where TEntity : class where TLeftKey : struct where TRightKey : struct
{
    /// <summary>
    /// The method will delete all of the records given the specific jobId.
    /// </summary>
    /// <param name="jobId">The jobId where all the records will be removed.</param>
    Task DeleteByJobIdAsync(Guid jobId);
}
