/*
 * Returns all audit permission groups. The shared permission-group repository's generic
 * GetAllAsync is called with PermissionAuditGroup, the rows are turned into a list with ToList,
 * and AutoMapper maps them into PermissionAuditGroupModel items in the response.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionAuditGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionAuditGroups;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The Audit permission groups from PermissionGroupRepository.
    /// </summary>
    public class PermissionAuditGroupService : IPermissionAuditGroupServiceContract
    {
        private readonly IPermissionGroupRepository _permissionGroupRepository;
        private readonly IMapper _mapper;

        public PermissionAuditGroupService(IPermissionGroupRepository permissionGroupRepository, IMapper mapper) =>
            (_permissionGroupRepository, _mapper) = (permissionGroupRepository, mapper);

        /// <summary>
        /// Changing the generic argument changes which row type the repository returns and which
        /// mapping AutoMapper must have configured, so it must stay PermissionAuditGroup.
        /// </summary>
        public async Task<GetAllPermissionAuditGroupsResponseModel> GetAllAsync() =>
            new GetAllPermissionAuditGroupsResponseModel { PermissionAuditGroups = _mapper.Map<List<PermissionAuditGroupModel>>((await _permissionGroupRepository.GetAllAsync<PermissionAuditGroup>()).ToList()) };
    }
}
