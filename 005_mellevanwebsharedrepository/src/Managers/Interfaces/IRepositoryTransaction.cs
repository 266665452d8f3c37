namespace mellevan.web.shared.repository.Managers.Interfaces;

/// <summary>
/// IRepositoryTransaction
/// RepositoryTransaction - Base for IRepositoryTransaction to be called when a controller begins a transaction, this is an abstraction away from the Data Layer
/// </summary>
public interface IRepositoryTransaction
{
    /// <summary>
    /// Commit and rollback are both async, so callers must await them before the unit of work is
    /// treated as finished.
    /// </summary>
    Task CommitAsync();

    Task RollbackAsync();
}
