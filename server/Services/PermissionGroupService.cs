/*
 * Forwards permission-group requests to four separate units of work: one each for reading,
 * inserting, updating and deleting. It wraps the insert, update and delete results in a
 * PermissionGroupResponseModel. No mapping happens here, because the units of work take and return
 * the contract models directly. The fields are independent, so each operation touches only its own
 * unit of work.
 */
using mellevan.web.shared.contracts.models.PermissionGroup;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Permission groups of every area: read, create, update and delete through the permission-group units of work.
    /// </summary>
    public class PermissionGroupService : IPermissionGroupServiceContract
    {
        private readonly IGetPermissionGroupUnitOfWork _getPermissionGroupUnitOfWork;
        private readonly IAddPermissionGroupUnitOfWork _addPermissionGroupUnitOfWork;
        private readonly IUpdatePermissionGroupUnitOfWork _updatePermissionGroupUnitOfWork;
        private readonly IDeletePermissionGroupUnitOfWork _deletePermissionGroupUnitOfWork;

        public PermissionGroupService(IGetPermissionGroupUnitOfWork getPermissionGroupUnitOfWork, IAddPermissionGroupUnitOfWork addPermissionGroupUnitOfWork,
            IUpdatePermissionGroupUnitOfWork updatePermissionGroupUnitOfWork, IDeletePermissionGroupUnitOfWork deletePermissionGroupUnitOfWork) =>
            (_getPermissionGroupUnitOfWork, _addPermissionGroupUnitOfWork, _updatePermissionGroupUnitOfWork, _deletePermissionGroupUnitOfWork) =
            (getPermissionGroupUnitOfWork, addPermissionGroupUnitOfWork, updatePermissionGroupUnitOfWork, deletePermissionGroupUnitOfWork);

        /// <summary>
        /// The unit of work's task is returned without being awaited, so its result or exception
        /// reaches the caller as it is.
        /// </summary>
        public Task<List<PermissionGroupGetResponseModel>> GetAllAsync() =>
            _getPermissionGroupUnitOfWork.GetAllPermissionGroups();

        /// <summary>
        /// The response carries whatever model the insert unit of work returns, not the request
        /// object passed in.
        /// </summary>
        public async Task<PermissionGroupResponseModel> InsertAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel) =>
            new PermissionGroupResponseModel { PermissionGroupAndRoles = await _addPermissionGroupUnitOfWork.InsertGenericAsync(permissionGroupAndRolesModel) };

        /// <summary>
        /// As with insert, the response holds the model returned by the update unit of work rather
        /// than the caller's input.
        /// </summary>
        public async Task<PermissionGroupResponseModel> UpdateAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel) =>
            new PermissionGroupResponseModel { PermissionGroupAndRoles = await _updatePermissionGroupUnitOfWork.UpdateGenericAsync(permissionGroupAndRolesModel) };

        /// <summary>
        /// The delete returns no model, so once the delete has completed the response echoes the
        /// caller's own model back. If the delete throws, no response is built.
        /// </summary>
        public async Task<PermissionGroupResponseModel> DeleteAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel)
        {
            await _deletePermissionGroupUnitOfWork.DeleteAsync(permissionGroupAndRolesModel);
            return new PermissionGroupResponseModel { PermissionGroupAndRoles = permissionGroupAndRolesModel };
        }
    }
}
