using LinqToDB;

namespace mellevan.web.shared.repository.Managers.Interfaces;

/// <summary>
/// IRepositoryManager
/// A Repository Manager is just a container class for managing repositories
/// </summary>
/// <typeparam name="TContext">typeof(Data Connection)</typeparam>
public interface IRepositoryManager<TContext>
    where TContext : IDataContext
{
    /// <summary>
    /// Gives direct access to the data connection for queries that none of the repositories cover.
    /// </summary>
    TContext Repository { get; }

    /// <summary>
    /// Returns the repository layer's transaction type, so callers do not depend on linq2db
    /// transaction types.
    /// </summary>
    Task<RepositoryTransaction> BeginTransactionAsync();

    /// <summary>
    /// Mirrors the connection's write methods, letting callers write through the manager.
    /// </summary>
    Task InsertAsync<TEntity>(TEntity entity)
        where TEntity : class;

    Task UpdateAsync<TEntity>(TEntity entity)
        where TEntity : class;

    Task DeleteAsync<TEntity>(TEntity entity)
        where TEntity : class;
}
