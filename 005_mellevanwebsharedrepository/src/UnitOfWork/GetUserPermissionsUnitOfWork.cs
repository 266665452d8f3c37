/*
 * Collects the role names granted to one web user across six permission role kinds and returns
 * them as a single list of strings. ConfigureRepositories builds one repository per role kind over
 * the data connection held by the repository manager. The public method then calls six private
 * helpers, and each helper queries one repository by the user id and appends the names to a list
 * they all share. The repositories are assigned only in ConfigureRepositories, so that override
 * has to run before any lookup.
 */
using System;
using mellevan.web.shared.repository.Repositories.Interfaces;
using Microsoft.Extensions.Logging;
using mellevan.web.shared.repository.Managers.Interfaces;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.UnitOfWork
{
    public class GetUserPermissionsUnitOfWork : AuthenticationUnitOfWorkBase<IAuthenticationRepositoryManager>, IGetUserPermissionsUnitOfWork
    {
        #region Private Members
        /// <summary>
        /// These six repository fields stay null until ConfigureRepositories assigns them. A lookup
        /// made before then fails when the helper dereferences its repository.
        /// </summary>
        private IPermissionAssetRoleRepository _permissionAssetRoleRepository;
        private IPermissionCrmContactRoleRepository _permissionCrmContactRoleRepository;
        private IPermissionJobRoleRepository _permissionJobRoleRepository;
        private IPermissionSystemRoleRepository _permissionSystemRoleRepository;
        private IPermissionFollowUpActionRoleRepository _permissionFollowUpActionRoleRepository;
        private IPermissionAuditRoleRepository _permissionAuditRoleRepository;
        /// <summary>
        /// The logger is used only on the failure path of GetAllUserPermissionsAsync.
        /// </summary>
        private ILogger<GetUserPermissionsUnitOfWork> _logger;
        #endregion

        #region Constructor
        public GetUserPermissionsUnitOfWork(IAuthenticationRepositoryManager repositoryManager, ILogger<GetUserPermissionsUnitOfWork> logger) : base(repositoryManager)
        {
            this._logger = logger;
        }
        #endregion

        #region Overrides
        public override void ConfigureRepositories()
        {
            // All six repositories are built over the same _repositoryManager.Repository object,
            // so every role kind is read through one shared connection.
            _permissionAssetRoleRepository = new PermissionAssetRoleRepository(_repositoryManager.Repository);
            _permissionCrmContactRoleRepository = new PermissionCrmContactRoleRepository(_repositoryManager.Repository);
            _permissionJobRoleRepository = new PermissionJobRoleRepository(_repositoryManager.Repository);
            _permissionSystemRoleRepository = new PermissionSystemRoleRepository(_repositoryManager.Repository);
            _permissionFollowUpActionRoleRepository = new PermissionFollowUpActionRoleRepository(_repositoryManager.Repository);
            // The audit repository takes the connection as IWebAuthenticationDataConnection. The
            // explicit cast throws InvalidCastException during configuration if the manager's
            // repository does not implement that interface.
            _permissionAuditRoleRepository = new PermissionAuditRoleRepository((IWebAuthenticationDataConnection)_repositoryManager.Repository);
            base.ConfigureRepositories();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the names of every asset, contact, job, system, follow-up action and audit role linked
        /// to the web user, flattened into one list.
        /// </summary>
        public virtual async Task<IList<string>> GetAllUserPermissionsAsync(Guid webUserId)
        {
            try
            {
                // A new list is made on every call, so separate calls never share or mix results.
                // Names are not deduplicated: if "Admin" is both a job role and a system role, it
                // appears twice, with the job entry first.
                List<string> userPermissions = new List<string>();

                // The six role kinds are read one after another, never in parallel, and each
                // appends straight into the same list; the order here fixes the order of names in
                // the result: asset, contact, job, system, follow-up action, then audit.
                await AddPermissionAssetRolesAsync(webUserId, userPermissions);
                await AddPermissionCrmContactRolesAsync(webUserId, userPermissions);
                await AddPermissionJobRolesAsync(webUserId, userPermissions);
                await AddPermissionSystemRolesAsync(webUserId, userPermissions);
                await AddPermissionFollowUpActionRolesAsync(webUserId, userPermissions);
                await AddPermissionAuditRolesAsync(webUserId, userPermissions);

                return userPermissions;
            }
            catch (Exception ex)
            {
                // A failure in any of the six lookups aborts the whole call, and the names
                // gathered so far are discarded. The bare throw rethrows the same exception with
                // its original stack trace after logging.
                _logger.LogError(ex, "Error when attempting to get user permissions.");
                throw;
            }
        }

        private async Task AddPermissionAssetRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            IList<PermissionAssetRole> assetRoles = await _permissionAssetRoleRepository.GetByWebUserIdAsync(webUserId);

            // A null or empty result from the repository adds nothing to the list.
            if (assetRoles != null && assetRoles.Any())
            {
                // Null role entries are skipped, but each Name is appended as it stands, so a null
                // or empty name still enters the list.
                foreach (var assetRole in assetRoles.Where(assetRole => assetRole != null))
                {
                    userPermissions.Add(assetRole.Name);
                }
            }
        }

        private async Task AddPermissionCrmContactRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            // This follows the same pattern as the asset helper: null results and null entries add
            // nothing, and names are appended in the order the repository returns them.
            IList<PermissionCrmContactRole> crmContactRoles = await _permissionCrmContactRoleRepository.GetByWebUserIdAsync(webUserId);

            if (crmContactRoles != null && crmContactRoles.Any())
            {
                foreach (var crmContactRole in crmContactRoles.Where(crmContactRole => crmContactRole != null))
                {
                    userPermissions.Add(crmContactRole.Name);
                }
            }
        }

        private async Task AddPermissionJobRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            // Job role names land after all asset and contact names because the helpers run in
            // sequence on the one list.
            IList<PermissionJobRole> jobRoles = await _permissionJobRoleRepository.GetByWebUserIdAsync(webUserId);

            if (jobRoles != null && jobRoles.Any())
            {
                foreach (var jobRole in jobRoles.Where(jobRole => jobRole != null))
                {
                    userPermissions.Add(jobRole.Name);
                }
            }
        }

        private async Task AddPermissionSystemRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            IList<PermissionSystemRole> systemRoles = await _permissionSystemRoleRepository.GetByWebUserIdAsync(webUserId);

            if (systemRoles != null && systemRoles.Any())
            {
                foreach (var systemRole in systemRoles.Where(systemRole => systemRole != null))
                {
                    userPermissions.Add(systemRole.Name);
                }
            }
        }

        private async Task AddPermissionFollowUpActionRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            IList<PermissionFollowUpActionRole> followUpActionRoles = await _permissionFollowUpActionRoleRepository.GetByWebUserIdAsync(webUserId);

            if (followUpActionRoles != null && followUpActionRoles.Any())
            {
                foreach (var followUpActionRole in followUpActionRoles.Where(followUpActionRole => followUpActionRole != null))
                {
                    userPermissions.Add(followUpActionRole.Name);
                }
            }
        }

        private async Task AddPermissionAuditRolesAsync(Guid webUserId, IList<string> userPermissions)
        {
            // Audit role names are appended last, after those of the other five kinds.
            IList<PermissionAuditRole> auditRoles = await _permissionAuditRoleRepository.GetByWebUserIdAsync(webUserId);

            // Null audit entries are skipped as in the other helpers, and the remaining names are
            // added in the order the repository returns them.
            foreach (var auditRole in auditRoles.Where(auditRole => auditRole != null))
            {
                userPermissions.Add(auditRole.Name);
            }
        }
        #endregion
    }
}
