using core.repositories.Interfaces;
using LinqToDB.Data;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// Generic custom interface to include the create read update and delete repository operations for an entity.
/// <br />
/// <see cref="IRepositoryCreate{T}" />
/// <br />
/// <see cref="IRepositoryRead{TEntity, TKey}" />
/// <br />
/// <see cref="IRepositoryUpdate{T}" />
/// <br />
/// <see cref="IRepositoryDelete{TEntity, TKey}" />
/// </summary>
/// <typeparam name="TEntity">The <see cref="DataConnection" /> model type</typeparam>
/// <typeparam name="TKey">The keyed id type for the model</typeparam>
public interface IRepositoryCreateReadUpdateDeleteDeleteByJobId<TEntity, TKey> :
    IRepositoryCreateReadUpdateDelete<TEntity, TKey>,
    IRepositoryDelete<TEntity, TKey> where TEntity : class where TKey : struct
{
    /// <summary>
    /// The method will delete all of the records given the specific jobId.
    /// </summary>
    /// <param name="jobId">The jobId where all the records will be removed.</param>
    Task DeleteByJobIdAsync(Guid jobId);
}
