/*
 * Builds a read-only listing of every permission group kind: for each of seven PermissionGroupType
 * values it pairs the distinct roles projected from that kind's group-role entities with the
 * groups of that kind and their roles. Each block calls the repository with a concrete entity type
 * as the generic argument and uses AutoMapper's ProjectTo to turn the returned queryable into
 * contract models, materialised by ToList. No transaction is opened and nothing is written. The
 * blocks run one after another, each awaiting its queries before the next one starts.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.constants;
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.services.interfaces;
using onpoint.net.framework.services.interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// Unlike the add and delete units, this one uses none of the base class's transaction methods
    /// and catches no exceptions, so a failing query propagates straight to the caller.
    /// </summary>
    public class GetPermissionGroupsUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IGetPermissionGroupUnitOfWork
    {
        private IMapper _mapper;
        private ILogger<GetPermissionGroupsUnitOfWork> _logger;
        private IPermissionGroupService _permissionGroupService;
        private IPermissionGroupRepository _permissionGroupRepository;

        public GetPermissionGroupsUnitOfWork(IAppRepositoryManager repositoryManager,
            IOnPointEventService onPointEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            IMapper mapper,
            ILogger<GetPermissionGroupsUnitOfWork> logger,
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
        /// The list always holds seven entries in a fixed order: Job, Asset, CrmContact,
        /// FollowUpAction, System, Audit, IoT. A kind with no groups or roles still gets its entry,
        /// with empty lists.
        /// </summary>
        public async Task<List<PermissionGroupGetResponseModel>> GetAllPermissionGroups()
        {
            var permissionGroups = new List<PermissionGroupGetResponseModel>();

            // AvailableGroupRoles projects each group-role entity to a PermissionRoleModel, and
            // Distinct removes repeats, since the same role can be linked to several groups.
            // PermissionGroups passes the enum name, "Job", to select only this kind's groups
            // together with their roles.
            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.Job,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionJobGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionJobGroup>(PermissionGroupType.Job.ToString())).ToList()
            });

            // Same shape as the Job block; only the two entity types and the enum name differ, and
            // all three name the Asset kind.
            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.Asset,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionAssetGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionAssetGroup>(PermissionGroupType.Asset.ToString())).ToList()
            });

            // Same pattern for CrmContact; the role entity, group entity and name string have to
            // refer to the same kind, or the roles and groups of different kinds end up mixed in
            // one entry.
            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.CrmContact,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionCrmContactGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionCrmContactGroup>(PermissionGroupType.CrmContact.ToString())).ToList()
            });

            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.FollowUpAction,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionFollowUpActionGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionFollowUpActionGroup>(PermissionGroupType.FollowUpAction.ToString())).ToList()
            });

            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.System,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionSystemGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionSystemGroup>(PermissionGroupType.System.ToString())).ToList()
            });

            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.Audit,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionAuditGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionAuditGroup>(PermissionGroupType.Audit.ToString())).ToList()
            });

            // Adding another group kind means adding one more block like this, with its own role
            // and group entity types and its enum value, both as the entry's type and as the name
            // string.
            permissionGroups.Add(new PermissionGroupGetResponseModel
            {
                PermissionGroupType = PermissionGroupType.IoT,
                AvailableGroupRoles = _mapper.ProjectTo<PermissionRoleModel>(await _permissionGroupRepository.GetAllAsync<PermissionIoTGroupRole>()).Distinct().ToList(),
                PermissionGroups = _mapper.ProjectTo<PermissionGroupModel>(await _permissionGroupRepository.GetAllGroupsWithRolesQueryableAsync<PermissionIoTGroup>(PermissionGroupType.IoT.ToString())).ToList()
            });

            // The response order follows the order of the Add calls above, not the enum's numeric
            // values.
            return permissionGroups;
        }
    }
}
