/*
 * Declares reads and writes for permission groups and their roles, most offered both as a generic
 * overload and as one that takes the group type as a runtime Type.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories.models.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IPermissionGroupRepository"/>
/// </summary>
public interface IPermissionGroupRepository
{
    Task<List<T>> GetAllGroupsAndRolesListAsync<T>(string typeName) where T : class;
    /// <summary>
    /// Same read chosen at runtime: the group type arrives as a Type, so results come back typed
    /// only as IPermissionGroup.
    /// </summary>
    Task<List<IPermissionGroup>> GetAllAsync(Type groupType, string typeName);
    Task<IQueryable<T>> GetAllGroupsWithRolesQueryableAsync<T>(string typeName) where T : class;
    Task<IQueryable<T>> GetAllAsync<T>() where T : class;
    Task<IPermissionGroup> GetByIdAsync(Type typeToFetch, Guid id);
    /// <summary>
    /// Entities are passed as object, so the compiler does not check that the instance matches T or
    /// the given Type.
    /// </summary>
    Task InsertAsync<T>(object entity) where T : class;
    Task InsertAsync(Type typeToInsert, object entity);
    Task InsertRangeAsync(Type typeToInsert, List<object> entitiesToInsert);
    Task UpdateAsync<T>(object entity) where T : class;
    Task UpdateAsync(Type typeToUpdate, object entity);
    Task DeleteAsync<T>(object entity) where T : class;
    Task DeleteAsync(Type typeToDelete, object entity);
    Task DeleteRolesAsync(Type typeToDelete, string entityName, Guid groupId);
}
