using LinqToDB.Data;

namespace mellevan.web.shared.repository.Managers.Interfaces;

/// <summary>
/// Wraps the linq2db transaction that a repository manager begins, so callers depend only on
/// IRepositoryTransaction.
/// </summary>
public class RepositoryTransaction : IRepositoryTransaction
{
    private readonly DataConnectionTransaction _transaction;

    public RepositoryTransaction(DataConnectionTransaction transaction)
    {
        _transaction = transaction ?? throw new ArgumentNullException(nameof(transaction));
    }

    public async Task CommitAsync() => await _transaction.CommitAsync();

    public async Task RollbackAsync() => await _transaction.RollbackAsync();
}
