/*
 * Inserts a permission group and its role links in one transaction, choosing the concrete entity
 * and link types at runtime from the group's PermissionGroupType. The service turns the enum into
 * two runtime types, AutoMapper converts the incoming model to each, and the repository inserts
 * the group and then the link rows. The base class holds the transaction state; a failure rolls
 * back, logs and rethrows to the caller.
 */
using AutoMapper;
using core.extensions.Mapping;
using core.repositories.Interfaces;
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
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// Transaction helpers come from AppUnitOfWorkBase; this unit adds the mapper, service and
    /// repository needed for the typed insert.
    /// </summary>
    public class AddPermissionGroupUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IAddPermissionGroupUnitOfWork
    {
        private IMapper _mapper;
        private ILogger<AddPermissionGroupUnitOfWork> _logger;
        private IPermissionGroupService _permissionGroupService;
        private IPermissionGroupRepository _permissionGroupRepository;

        public AddPermissionGroupUnitOfWork(IAppRepositoryManager repositoryManager,
            IOnPointEventService onPointEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            IMapper mapper,
            ILogger<AddPermissionGroupUnitOfWork> logger,
            IPermissionGroupService permissionGroupService,
            IPermissionGroupRepository permissionGroupRepository
            ) : base(repositoryManager, onPointEventService, serverApplicationSettingsModel)
        {
            _mapper = mapper;
            _logger = logger;
            _permissionGroupService = permissionGroupService;
            _permissionGroupRepository = permissionGroupRepository;
        }

        /// <summary>
        /// Returns the same model instance it was given, with PermissionGroup.Id filled in when it
        /// arrived empty, so the caller learns the key that was stored.
        /// </summary>
        public async Task<PermissionGroupAndRolesModel> InsertGenericAsync(PermissionGroupAndRolesModel permissionGroupModel)
        {
            try
            {
                // The id is set before any mapping because the group entity and every link row
                // copy it from here.
                if (permissionGroupModel.PermissionGroup.Id == Guid.Empty)
                {
                    permissionGroupModel.PermissionGroup.Id = Guid.NewGuid();
                }

                // Both types come from the same enum value, so the group entity and its link
                // entities belong to the same group kind.
                var entityType = _permissionGroupService.GetPermissionGroupTypeFromEnum(permissionGroupModel.PermissionGroupType);
                var relationshipType = _permissionGroupService.GetPermissionGroupRoleTypeFromEnum(permissionGroupModel.PermissionGroupType);

                await BeginTransactionAsync();

                // MapRuntimeType targets a type known only at runtime, so the result is held as
                // object and handed to the repository together with that type.
                object entityObject = _mapper.MapRuntimeType(entityType, permissionGroupModel.PermissionGroup);
                await _permissionGroupRepository.InsertAsync(entityType, entityObject);

                var groupId = permissionGroupModel.PermissionGroup.Id;

                // Each role model becomes one link pairing its Id with the group id; an empty role
                // list yields no links, and a repeated role id yields a repeated link.
                var relationshipsToInsert = permissionGroupModel.PermissionGroup.PermissionRoleModels
                    .Select(x => new PermissionGroupRole
                    {
                        RoleId = x.Id,
                        GroupId = groupId
                    })
                    .ToList();

                var relationshipEntities = new List<object>();

                foreach (var relationship in relationshipsToInsert)
                {
                    relationshipEntities.Add(_mapper.MapRuntimeType(relationshipType, relationship));
                }

                // The group is inserted before its links, so the links are written after the group
                // they point to, inside the same transaction.
                await _permissionGroupRepository.InsertRangeAsync(relationshipType, relationshipEntities);

                await CommitTransactionAsync(true);

                return permissionGroupModel;
            }
            catch (Exception ex)
            {
                // Rolling back discards the group insert when the link insert fails, so the group
                // is not left without its links; throw keeps the original stack trace.
                await RollbackTransactionAsync();
                _logger.LogError("Failed to insert Permission Group", ex);
                throw;
            }
        }
    }
}
