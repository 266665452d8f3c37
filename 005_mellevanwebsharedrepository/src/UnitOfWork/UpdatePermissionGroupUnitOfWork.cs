/*
 * Replaces a permission group and its full set of role links in one transaction. The permission
 * group service turns the group's type enum into two runtime types, one for the group entity and
 * one for its role link entity. The mapper converts the incoming data into those types, so a
 * single code path serves every kind of group. The group row is updated, all existing role links
 * for the group are deleted, and the links named in the model are inserted before the commit. Any
 * exception rolls the transaction back, is logged and is rethrown.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.services.interfaces;
using garnonia.net.framework.services.interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.repository.Extensions;
using Microsoft.Extensions.Options;
using core.extensions.Mapping;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// The unit of work class to Update Permission group
    /// </summary>
    public class UpdatePermissionGroupUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IUpdatePermissionGroupUnitOfWork
    {
        #region Private Members
        private IMapper _mapper;
        private ILogger<UpdatePermissionGroupUnitOfWork> _logger;
        private IPermissionGroupService _permissionGroupService;
        private IPermissionGroupRepository _permissionGroupRepository;
        #endregion

        #region Constructor
        public UpdatePermissionGroupUnitOfWork(IAppRepositoryManager repositoryManager, IGarnoNiaEventService garnoNiaEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IMapper mapper, ILogger<UpdatePermissionGroupUnitOfWork> logger, IPermissionGroupService permissionGroupService,
            IPermissionGroupRepository permissionGroupRepository)
            : base(repositoryManager, garnoNiaEventService, serverApplicationSettingsModel)
        {
            _mapper = mapper;
            _logger = logger;
            _permissionGroupService = permissionGroupService;
            _permissionGroupRepository = permissionGroupRepository;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Updates permission group in repository
        /// </summary>
        public async Task<PermissionGroupAndRolesModel> UpdateGenericAsync(PermissionGroupAndRolesModel permissionGroupModel)
        {
            try
            {
                // Both types come from the same enum value, so the group entity and its link
                // entity always belong to the same kind of group.
                Type entityType = _permissionGroupService.GetPermissionGroupTypeFromEnum(permissionGroupModel.PermissionGroupType);
                Type relationshipType = _permissionGroupService.GetPermissionGroupRoleTypeFromEnum(permissionGroupModel.PermissionGroupType);

                // Mapping happens before the transaction begins, so a mapping failure reaches the
                // catch block before any repository write has been made.
                object entityObject = _mapper.MapRuntimeType(entityType, permissionGroupModel.PermissionGroup);
                Guid groupId = permissionGroupModel.PermissionGroup.Id;

                await BeginTransactionAsync();

                await _permissionGroupRepository.UpdateAsync(entityType, entityObject);
                
                #region Role Assignments
                // Role links are replaced, not compared: every existing link for groupId is
                // removed first. A group that had roles A and B and arrives with B and C therefore
                // ends with exactly B and C. An empty role list leaves the group with no roles.
                await _permissionGroupRepository.DeleteRolesAsync(relationshipType, permissionGroupModel.PermissionGroupType.ToString(), groupId);

                // Each role model contributes only its Id, and the same groupId is stamped on
                // every link. A null role list would throw here and send control to the rollback.
                List<PermissionGroupRole> roleModels = permissionGroupModel.PermissionGroup.PermissionRoleModels.Select(x => new PermissionGroupRole()
                {
                    RoleId = x.Id,
                    GroupId = groupId
                }).ToList();

                List<object> relationships = new List<object>();
                foreach (PermissionGroupRole roleModel in roleModels)
                {
                    // Each link is mapped one by one to the link type, because that concrete type
                    // is only known at run time.
                    relationships.Add(_mapper.MapRuntimeType(relationshipType, roleModel));
                }

                await _permissionGroupRepository.InsertRangeAsync(relationshipType, relationships);
                #endregion

                await CommitTransactionAsync(true);

                // The input model is returned unchanged after the commit; nothing is read back
                // from the store.
                return permissionGroupModel;

            }
            catch (Exception ex)
            {
                // The group update, the role delete and the link insert all roll back together, so
                // a failure in the insert also undoes the earlier delete.
                await RollbackTransactionAsync();
                _logger.LogError("Failed to update Permission Group",ex);
                throw;
            }
        }
        #endregion
    }
}
