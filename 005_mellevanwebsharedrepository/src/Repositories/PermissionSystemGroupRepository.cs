/*
 * Reads permission system groups through the authentication data connection held by the base
 * repository, either one group by its id or the whole table, with each query awaited through
 * LinqToDB's async extensions.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionSystemGroupRepository : BaseAuthenticationRepository<PermissionSystemGroup>, IPermissionSystemGroupRepository
    {
        public PermissionSystemGroupRepository(IAuthenticationDataConnection authenticationDataConnection) : base(authenticationDataConnection)
        {

        }
        public async Task<PermissionSystemGroup?> GetByIdAsync(Guid id)
        {
            // FirstOrDefaultAsync yields null instead of throwing when no group has this id, which
            // is why the return type is nullable.
            var response  = await _authenticationDataConnection.PermissionSystemGroups.FirstOrDefaultAsync(existingPermissionSystemGroup => existingPermissionSystemGroup.PermissionSystemGroupID == id);
            return response;
        }

        public async Task<IList<PermissionSystemGroup>> GetAllAsync()
        {
            // Loads every group row with no filter or ordering, so an empty table gives an empty
            // list rather than null.
            var response = await _authenticationDataConnection.PermissionSystemGroups.ToListAsync();
            return response;
        }

        public async Task InsertAsync(PermissionSystemGroup PermissionSystemGroup)
        {

        }
        public async Task UpdateAsync(PermissionSystemGroup PermissionSystemGroup)
        {

        }
        public async Task DeleteAsync(PermissionSystemGroup PermissionSystemGroup)
        {

        }
        public async Task DeleteAsync(Guid id)
        {

        }
    }
}
