/*
 * Returns all job permission groups. PermissionJobGroup rows are read through the shared
 * permission-group repository's generic GetAllAsync, turned into a list with ToList and mapped by
 * AutoMapper into PermissionJobGroupModel items inside the response model.
 */
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models.PermissionJobGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionJobGroups;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The Job permission groups from PermissionGroupRepository.
    /// </summary>
    public class PermissionJobGroupService : IPermissionJobGroupServiceContract
    {
        private readonly IPermissionGroupRepository _permissionGroupRepository;
        private readonly IMapper _mapper;

        public PermissionJobGroupService(IPermissionGroupRepository permissionGroupRepository, IMapper mapper) =>
            (_permissionGroupRepository, _mapper) = (permissionGroupRepository, mapper);

        /// <summary>
        /// The generic argument PermissionJobGroup sets the row type read from the repository. A
        /// configured AutoMapper mapping from it to PermissionJobGroupModel is required for the Map
        /// call to succeed.
        /// </summary>
        public async Task<GetAllPermissionJobGroupsResponseModel> GetAllAsync() =>
            new GetAllPermissionJobGroupsResponseModel { PermissionJobGroups = _mapper.Map<List<PermissionJobGroupModel>>((await _permissionGroupRepository.GetAllAsync<PermissionJobGroup>()).ToList()) };
    }
}
