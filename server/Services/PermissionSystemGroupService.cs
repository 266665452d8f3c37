/*
 * Returns all system permission groups. The shared permission-group repository's generic
 * GetAllAsync is called for PermissionSystemGroup rows, the result is turned into a list with
 * ToList, and AutoMapper maps it into PermissionSystemGroupModel items in the response.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionSystemGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionSystemGroups;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The System permission groups from PermissionGroupRepository.
    /// </summary>
    public class PermissionSystemGroupService : IPermissionSystemGroupServiceContract
    {
        private readonly IPermissionGroupRepository _permissionGroupRepository;
        private readonly IMapper _mapper;

        public PermissionSystemGroupService(IPermissionGroupRepository permissionGroupRepository, IMapper mapper) =>
            (_permissionGroupRepository, _mapper) = (permissionGroupRepository, mapper);

        /// <summary>
        /// The generic argument PermissionSystemGroup decides the row type returned, and it must
        /// match the source type of the AutoMapper mapping to PermissionSystemGroupModel.
        /// </summary>
        public async Task<GetAllPermissionSystemGroupsResponseModel> GetAllAsync() =>
            new GetAllPermissionSystemGroupsResponseModel { PermissionSystemGroups = _mapper.Map<List<PermissionSystemGroupModel>>((await _permissionGroupRepository.GetAllAsync<PermissionSystemGroup>()).ToList()) };
    }
}
