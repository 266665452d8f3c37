/*
 * Gives create, read, update and soft-delete access to permission audit groups over the
 * authentication data connection inherited from BaseAuthenticationRepository. Lookups and deletes
 * match on PermissionAuditGroupID. Deleting only sets IsDeleted to true, so the rows stay in the
 * table. No method keeps state between calls.
 */
using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class PermissionAuditGroupRepository : BaseAuthenticationRepository<PermissionAuditGroup>, IPermissionAuditGroupRepository
    {
        public PermissionAuditGroupRepository(IWebAuthenticationDataConnection webAuthenticationDataConnection)
            : base(webAuthenticationDataConnection)
        {}

        public async Task<PermissionAuditGroup> GetByIdAsync(Guid id)
        {
            var permissionAuditGroup = await _baseAuthenticationDataConnection.PermissionAuditGroups.FirstOrDefaultAsync(existingPermissionAuditGroup => existingPermissionAuditGroup.PermissionAuditGroupID == id);

            return permissionAuditGroup;
        }

        /// <summary>
        /// No IsDeleted filter is applied, so groups marked deleted are returned along with live
        /// ones; an empty table gives an empty list.
        /// </summary>
        public async Task<IList<PermissionAuditGroup>> GetAllAsync()
        {
            var permissionAuditGroups = await _baseAuthenticationDataConnection.PermissionAuditGroups
                .ToListAsync();

            return permissionAuditGroups;
        }

        public async Task InsertAsync(PermissionAuditGroup permissionAuditGroup)
        {
            await _baseAuthenticationDataConnection.InsertAsync(permissionAuditGroup);
        }

        public async Task UpdateAsync(PermissionAuditGroup permissionAuditGroup)
        {
            // Only the name and description are taken from the argument; its ID serves only to
            // pick the row to change.
            await _baseAuthenticationDataConnection.Update(existingPermissionAuditGroup => existingPermissionAuditGroup.PermissionAuditGroupID == permissionAuditGroup.PermissionAuditGroupID, pag => new PermissionAuditGroup
            {
                PermissionAuditGroupName = permissionAuditGroup.PermissionAuditGroupName,
                PermissionAuditGroupDescription = permissionAuditGroup.PermissionAuditGroupDescription
            });
        }

        public async Task DeleteAsync(PermissionAuditGroup permissionAuditGroup)
        {

            // LinqToDB translates this into one UPDATE statement; only the passed group's ID is
            // used, and the affected-row count from UpdateAsync is discarded.
            await _baseAuthenticationDataConnection.PermissionAuditGroups
            .Where(existingPAG => existingPAG.PermissionAuditGroupID == permissionAuditGroup.PermissionAuditGroupID)
            .Set(existingPAGSetter => existingPAGSetter.IsDeleted, existingPAGValueSetter => true)
            .UpdateAsync();
        }

        /// <summary>
        /// This is the same soft delete keyed by a bare ID; if no group has that ID, the UPDATE
        /// touches zero rows and the call still completes normally.
        /// </summary>
        public async Task DeleteAsync(Guid id)
        {
            await _baseAuthenticationDataConnection.PermissionAuditGroups
            .Where(existingPAG => existingPAG.PermissionAuditGroupID == id)
            .Set(existingPAGSetter => existingPAGSetter.IsDeleted, existingPAGValueSetter => true)
            .UpdateAsync();
        }
    }
}
