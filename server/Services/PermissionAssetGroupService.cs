/*
 * Returns all asset permission groups. It asks the shared permission-group repository's generic
 * GetAllAsync for PermissionAssetGroup rows, turns the result into a list with ToList and maps it
 * by AutoMapper into PermissionAssetGroupModel items inside the response model.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionAssetGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionAssetGroups;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The Asset permission groups from PermissionGroupRepository.
    /// </summary>
    public class PermissionAssetGroupService : IPermissionAssetGroupServiceContract
    {
        private readonly IPermissionGroupRepository _permissionGroupRepository;
        private readonly IMapper _mapper;

        public PermissionAssetGroupService(IPermissionGroupRepository permissionGroupRepository, IMapper mapper) =>
            (_permissionGroupRepository, _mapper) = (permissionGroupRepository, mapper);

        /// <summary>
        /// The generic argument PermissionAssetGroup sets the row type the repository returns and
        /// that AutoMapper maps from. The sibling permission-group services differ from this one
        /// mainly in this argument.
        /// </summary>
        public async Task<GetAllPermissionAssetGroupsResponseModel> GetAllAsync() =>
            new GetAllPermissionAssetGroupsResponseModel { PermissionAssetGroups = _mapper.Map<List<PermissionAssetGroupModel>>((await _permissionGroupRepository.GetAllAsync<PermissionAssetGroup>()).ToList()) };
    }
}
