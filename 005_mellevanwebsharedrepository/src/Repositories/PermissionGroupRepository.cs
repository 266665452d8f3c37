/*
 * Serves the group and group-role link tables of every permission area through one repository,
 * choosing the table at run time. A caller that only has a System.Type goes through InvokeGeneric,
 * which finds the generic method of the given name by reflection, closes it over that type,
 * invokes and awaits it, then reads its Result. Key and group-id columns are addressed by name
 * through Sql.Property, so the same code serves each area's table.
 */
using System.Reflection;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Reads and writes the permission groups and their role links of every area
    /// (Permission{Area}Group and Permission{Area}GroupRole) through one repository. Calls that take a
    /// Type pick the table at run time; typeName is the area's name ("Job", "Asset", ...), from which
    /// the link's group id column Permission{Area}GroupID is named.
    /// </summary>
    public class PermissionGroupRepository : BaseAppRepository<IPermissionGroup>, IPermissionGroupRepository
    {
        public PermissionGroupRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// Builds the expression group =&gt; group.Permission{typeName}GroupRoles so that LoadWith
        /// eager-loads each group's role links. For typeName "Job" the property is
        /// PermissionJobGroupRoles. Expression.Property throws if T has no property of that name.
        /// </summary>
        public async Task<List<T>> GetAllGroupsAndRolesListAsync<T>(string typeName) where T : class
        {
            var group = System.Linq.Expressions.Expression.Parameter(typeof(T), "group");
            var groupRoles = System.Linq.Expressions.Expression.Lambda<Func<T, object>>(
                System.Linq.Expressions.Expression.Property(group, $"Permission{typeName}GroupRoles"), group);
            return await _appDataConnection.GetTable<T>().LoadWith(groupRoles).ToListAsync();
        }

        public async Task<List<IPermissionGroup>> GetAllAsync(Type groupType, string typeName)
        {
            // The closed method returns a List<groupType>, read here as a plain IEnumerable. Cast
            // throws if groupType does not implement IPermissionGroup.
            var groups = await InvokeGeneric<System.Collections.IEnumerable>(nameof(GetAllGroupsAndRolesListAsync), groupType, typeName);
            return groups.Cast<IPermissionGroup>().ToList();
        }

        public async Task<IQueryable<T>> GetAllGroupsWithRolesQueryableAsync<T>(string typeName) where T : class
        {
            // The roles are read by whatever projects this query (ProjectTo follows the
            // Permission{Area}GroupRoles association), so the groups are returned as a query.
            return _appDataConnection.GetTable<T>();
        }

        public async Task<IQueryable<T>> GetAllAsync<T>() where T : class
        {
            return _appDataConnection.GetTable<T>();
        }

        public async Task<IPermissionGroup> GetByIdAsync(Type typeToFetch, Guid id)
        {
            // Runs GetByIdTypedAsync closed over typeToFetch, and gives null when no row has the
            // id.
            return await InvokeGeneric<IPermissionGroup>(nameof(GetByIdTypedAsync), typeToFetch, id);
        }

        public async Task InsertAsync<T>(object entity) where T : class
        {
            await _appDataConnection.InsertAsync((T)entity);
        }

        public async Task InsertAsync(Type typeToInsert, object entity)
        {
            // Two methods are named InsertAsync, but only the generic one is a generic method
            // definition, so the lookup in InvokeGeneric finds exactly one. The entity must be an
            // instance of typeToInsert, or the cast inside fails when the task is awaited.
            await InvokeGeneric<object>(nameof(InsertAsync), typeToInsert, entity);
        }

        public async Task InsertRangeAsync(Type typeToInsert, List<object> entitiesToInsert)
        {
            // Each insert is awaited before the next starts, and an empty list does nothing. A
            // failure part-way leaves the earlier rows inserted, unless a transaction open on the
            // connection is rolled back.
            foreach (var entity in entitiesToInsert)
            {
                await InsertAsync(typeToInsert, entity);
            }
        }

        public async Task UpdateAsync<T>(object entity) where T : class
        {
            await _appDataConnection.UpdateAsync((T)entity);
        }

        public async Task UpdateAsync(Type typeToUpdate, object entity)
        {
            await InvokeGeneric<object>(nameof(UpdateAsync), typeToUpdate, entity);
        }

        public async Task DeleteAsync<T>(object entity) where T : class
        {
            await _appDataConnection.DeleteAsync((T)entity);
        }

        public async Task DeleteAsync(Type typeToDelete, object entity)
        {
            await InvokeGeneric<object>(nameof(DeleteAsync), typeToDelete, entity);
        }

        /// <summary>
        /// Deletes every role link of the group: the rows of typeToDelete whose
        /// Permission{entityName}GroupID is groupId.
        /// </summary>
        public async Task DeleteRolesAsync(Type typeToDelete, string entityName, Guid groupId)
        {
            // For example, entityName "Asset" targets the column PermissionAssetGroupID.
            await InvokeGeneric<object>(nameof(DeleteRolesTypedAsync), typeToDelete, $"Permission{entityName}GroupID", groupId);
        }

        private async Task<object> GetByIdTypedAsync<T>(Guid id) where T : class
        {
            // Takes the member name of the first primary-key column from the LinqToDB mapping
            // schema. First throws if the entity maps no key, and the key is read as a Guid.
            var key = _appDataConnection.MappingSchema.GetEntityDescriptor(typeof(T)).Columns.First(column => column.IsPrimaryKey).MemberName;
            return await _appDataConnection.GetTable<T>().FirstOrDefaultAsync(entity => Sql.Property<Guid>(entity, key) == id);
        }

        private async Task<object> DeleteRolesTypedAsync<T>(string groupIdColumn, Guid groupId) where T : class
        {
            // Deletes with one statement on the server, without loading the rows. The affected row
            // count is returned as object.
            return await _appDataConnection.GetTable<T>().Where(link => Sql.Property<Guid>(link, groupIdColumn) == groupId).DeleteAsync();
        }

        private async Task<TResult> InvokeGeneric<TResult>(string methodName, Type type, params object[] arguments)
        {
            // Both public and non-public instance methods are searched, so the private typed
            // helpers are found. Single throws when no generic method, or more than one, has the
            // name.
            var method = typeof(PermissionGroupRepository)
                .GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(candidate => candidate.Name == methodName && candidate.IsGenericMethodDefinition)
                .MakeGenericMethod(type);
            var task = (Task)method.Invoke(this, arguments);
            await task;
            // Result is read by reflection because the task's generic type is known only at run
            // time. The ?. yields null if the task's type has no Result property.
            return (TResult)task.GetType().GetProperty(nameof(Task<object>.Result))?.GetValue(task);
        }
    }
}
