using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IAppUnitOfWork<TRepositoryManager> where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// Gets the current <see cref="IAppRepositoryManager" />.
    /// </summary>
    TRepositoryManager Current { get; }

    /// <summary>
    /// Begins a new <see cref="IAppRepositoryManager" />.
    /// </summary>
    Task BeginTransactionAsync();

    /// <summary>
    /// Commits the an <see cref="IAppRepositoryManager" />.
    /// </summary>
    Task CommitTransactionAsync(bool force = false);

    /// <summary>
    /// Rollback the an <see cref="IAppRepositoryManager" />.
    /// </summary>
    Task RollbackTransactionAsync();

    /// <summary>
    /// Configure the <see cref="IAppRepositoryManager" /> properties.
    /// </summary>
    /// <param name="repositoryManager">The <see cref="IAppRepositoryManager"/> object.</param>
    Task ConfigureRepositoryManager(TRepositoryManager repositoryManager);
}
