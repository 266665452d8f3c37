/*
 * Returns all CrmContact permission groups. It reads PermissionCrmContactGroup rows through the
 * shared permission-group repository's generic GetAllAsync, turns them into a list with ToList and
 * maps them by AutoMapper into PermissionCrmContactGroupModel items inside the response model.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionCrmContactGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionCrmContactGroups;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The CrmContact permission groups from PermissionGroupRepository.
    /// </summary>
    public class PermissionCrmContactGroupService : IPermissionCrmContactGroupServiceContract
    {
        private readonly IPermissionGroupRepository _permissionGroupRepository;
        private readonly IMapper _mapper;

        public PermissionCrmContactGroupService(IPermissionGroupRepository permissionGroupRepository, IMapper mapper) =>
            (_permissionGroupRepository, _mapper) = (permissionGroupRepository, mapper);

        /// <summary>
        /// The generic argument PermissionCrmContactGroup fixes the row type the repository
        /// returns. AutoMapper needs a configured mapping from that type to
        /// PermissionCrmContactGroupModel, or the Map call fails.
        /// </summary>
        public async Task<GetAllPermissionCrmContactGroupsResponseModel> GetAllAsync() =>
            new GetAllPermissionCrmContactGroupsResponseModel { PermissionCrmContactGroups = _mapper.Map<List<PermissionCrmContactGroupModel>>((await _permissionGroupRepository.GetAllAsync<PermissionCrmContactGroup>()).ToList()) };
    }
}
