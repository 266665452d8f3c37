/*
 * Deletes a permission group and its role links inside one transaction, resolving the concrete
 * entity and link types at runtime from the group's PermissionGroupType. Links are removed first,
 * selected by the group kind's name and the group id, then the mapped group entity itself. Any
 * failure rolls the transaction back, logs and rethrows, so neither delete persists on its own.
 */
using AutoMapper;
using core.extensions.Mapping;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.services.interfaces;
using onpoint.net.framework.services.interfaces;
using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork
{
    public class DeletePermissionGroupUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IDeletePermissionGroupUnitOfWork
    {
        private ILogger<DeletePermissionGroupUnitOfWork> _logger;
        private IPermissionGroupService _permissionGroupService;
        private IPermissionGroupRepository _permissionGroupRepository;
        private IMapper _mapper;

        public DeletePermissionGroupUnitOfWork(IAppRepositoryManager repositoryManager,
            IOnPointEventService onPointEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            ILogger<DeletePermissionGroupUnitOfWork> logger,
            IPermissionGroupService permissionGroupService,
            IMapper mapper,
            IPermissionGroupRepository permissionGroupRepository)
            : base(repositoryManager, onPointEventService, serverApplicationSettingsModel)
        {
            _logger = logger;
            _permissionGroupService = permissionGroupService;
            _permissionGroupRepository = permissionGroupRepository;
            _mapper = mapper;
        }

        /// <summary>
        /// Only PermissionGroupType and PermissionGroup.Id steer which links go; the rest of the
        /// model is mapped into the entity handed to DeleteAsync.
        /// </summary>
        public async Task DeleteAsync(PermissionGroupAndRolesModel permissionGroup)
        {
            try
            {
                await BeginTransactionAsync();

                var entityType = _permissionGroupService.GetPermissionGroupTypeFromEnum(permissionGroup.PermissionGroupType);
                // The cast requires the entity type returned by the service to implement
                // IPermissionGroup; otherwise an InvalidCastException reaches the catch and the
                // transaction is rolled back.
                IPermissionGroup entityObject = (IPermissionGroup)_mapper.MapRuntimeType(entityType, permissionGroup.PermissionGroup);

                var relationshipType = _permissionGroupService.GetPermissionGroupRoleTypeFromEnum(permissionGroup.PermissionGroupType);
                // Role links are removed before the group itself; the enum name, for example
                // "Job", is passed as text alongside the id. If the group delete then fails, the
                // rollback restores the links as well.
                await _permissionGroupRepository.DeleteRolesAsync(relationshipType, permissionGroup.PermissionGroupType.ToString(), permissionGroup.PermissionGroup.Id);
                await _permissionGroupRepository.DeleteAsync(entityType, entityObject);

                await CommitTransactionAsync(false);
            }
            catch (Exception ex)
            {
                await RollbackTransactionAsync();
                _logger.LogError("Failed to delete Permission Group", ex);
                throw;
            }
        }
    }
}
