/*
 * Wraps the permission group service contract. One read returns the groups as a list. Insert,
 * update and delete each pass a group-with-roles model straight to the contract and return its
 * response model unchanged.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.client.Clients;

public class PermissionGroupServiceClient
    : ServiceContractClientBase<IPermissionGroupServiceContract>
{
    public async Task<IList<PermissionGroupGetResponseModel>> GetAsync()
    {
        var response = await ServiceContract.GetAllAsync();
        // The response here is itself the collection, so a null response yields null rather than
        // an empty list, and otherwise ToList makes a new list.
        var permissionGroupModels = response?.ToList();

        return permissionGroupModels ?? null;
    }

    public async Task<PermissionGroupResponseModel> InsertAsync(PermissionGroupAndRolesModel permissionGroupModel)
    {
        return await ServiceContract.InsertAsync(permissionGroupModel);
    }

    public async Task<PermissionGroupResponseModel> UpdateAsync(PermissionGroupAndRolesModel permissionGroupModel)
    {
        return await ServiceContract.UpdateAsync(permissionGroupModel);
    }

    public async Task<PermissionGroupResponseModel> DeleteAsync(PermissionGroupAndRolesModel permissionGroupModel)
    {
        return await ServiceContract.DeleteAsync(permissionGroupModel);
    }
}
