using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an Authentication Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAuthenticationRepositoryManager" />.</typeparam>
internal interface IAuthenticationUnitOfWork<out TRepositoryManager> where TRepositoryManager : IAuthenticationRepositoryManager
{
    /// <summary>
    /// Gets the current <see cref="IAuthenticationRepositoryManager" />.
    /// </summary>
    TRepositoryManager Current { get; }

    /// <summary>
    /// Begins a new <see cref="IAuthenticationRepositoryManager" />.
    /// </summary>
    void BeginTransaction();

    /// <summary>
    /// Commits the an <see cref="IAuthenticationRepositoryManager" />.
    /// </summary>
    void CommitTransaction();

    /// <summary>
    /// Rollback the an <see cref="IAuthenticationRepositoryManager" />.
    /// </summary>
    void RollbackTransaction();
}
