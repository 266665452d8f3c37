// Stand-in for the maker's core.repositories package: the generic repository contracts that the
// data-access layer (005) declares its repositories with. Only the members 005 implements or calls.
namespace core.repositories.Interfaces
{
    /// <summary>
    /// Declares repository contracts as interfaces only, with no behaviour: reading by id or all,
    /// creating one entity or many, updating, deleting by entity or key, web-user-scoped reads with
    /// a nullable key, composite-key reads and deletes, parent-id reads and deletes, and reading a
    /// model's file bytes. The combined interfaces only merge these.
    /// </summary>
    public interface IRepositoryReadById<TEntity, TKey> where TEntity : class
    {
        Task<TEntity> GetByIdAsync(TKey id);
    }

    public interface IRepositoryRead<TEntity, TKey> : IRepositoryReadById<TEntity, TKey> where TEntity : class
    {
        Task<IList<TEntity>> GetAllAsync();
    }

    public interface IRepositoryReadAll<TEntity> where TEntity : class
    {
        Task<IList<TEntity>> GetAllAsync();
    }

    public interface IRepositoryCreate<TEntity> where TEntity : class
    {
        Task InsertAsync(TEntity entity);
        Task InsertAsync(IEnumerable<TEntity> entities);
    }

    public interface IRepositoryUpdate<TEntity> where TEntity : class
    {
        Task UpdateAsync(TEntity entity);
    }

    public interface IRepositoryDelete<TEntity, TKey> where TEntity : class
    {
        Task DeleteAsync(TEntity entity);
        Task DeleteAsync(TKey id);
    }

    /// <summary>Create, read by id, update and delete (reading all is IRepositoryRead's).</summary>
    public interface IRepositoryCreateReadUpdateDelete<TEntity, TKey> :
        IRepositoryCreate<TEntity>, IRepositoryReadById<TEntity, TKey>, IRepositoryUpdate<TEntity>, IRepositoryDelete<TEntity, TKey>
        where TEntity : class
    {
    }

    public interface IRepositoryDepotisedRead<TEntity, TKey> where TEntity : class where TKey : struct
    {
        Task<IEnumerable<TEntity>> GetAllByWebUserAsync(Guid? webUserId);
        Task<IEnumerable<TEntity>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, TKey? id);
    }

    public interface IRepositoryDepotisedCreateReadUpdateDelete<TEntity, TKey> :
        IRepositoryCreateReadUpdateDelete<TEntity, TKey>, IRepositoryDepotisedRead<TEntity, TKey>
        where TEntity : class where TKey : struct
    {
    }

    public interface IRepositoryCompositeDelete<TEntity, TLeftKey, TRightKey> where TEntity : class where TLeftKey : struct where TRightKey : struct
    {
        Task DeleteAsync(TEntity entity);
        Task DeleteByCompositeIdsAsync(TLeftKey leftId, TRightKey rightId);
    }

    public interface IRepositoryCompositeCreateReadUpdateDelete<TEntity, TLeftKey, TRightKey> :
        IRepositoryCreate<TEntity>, IRepositoryUpdate<TEntity>, IRepositoryCompositeDelete<TEntity, TLeftKey, TRightKey>
        where TEntity : class where TLeftKey : struct where TRightKey : struct
    {
        Task<IList<TEntity>> GetAllAsync();
        Task<TEntity> GetByCompositeIdsAsync(TLeftKey leftId, TRightKey rightId);
    }

    public interface IRepositoryCreateReadByParentIdUpdateDeleteByParentId<TEntity, TKey, TParentKey> :
        IRepositoryCreateReadUpdateDelete<TEntity, TKey>
        where TEntity : class
    {
        Task<List<TEntity>> GetByParentIdAsync(TParentKey parentId);
        Task DeleteByParentIdAsync(TParentKey parentId);
    }

    public interface IRepositoryFileRead<TModel, TKey>
    {
        Task<byte[]> GetFileContentsAsync(TModel model);
    }
}
