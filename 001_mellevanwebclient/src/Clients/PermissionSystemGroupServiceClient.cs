/*
 * Loads permission system groups from the service contract's GetAllAsync result and returns them
 * as a new list.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionSystemGroups;

namespace mellevan.web.client.Clients;

public class PermissionSystemGroupServiceClient
    : ServiceContractClientBase<IPermissionSystemGroupServiceContract>
{
    public async Task<IList<PermissionSystemGroupModel>> GetPermissionSystemGroupsAsync()
    {
        var response = await ServiceContract.GetAllAsync();
        // A null response or a null group collection gives null, not an empty list.
        var permissionSystemGroupModels = response?.PermissionSystemGroups?.ToList();

        return permissionSystemGroupModels ?? null;
    }
}
