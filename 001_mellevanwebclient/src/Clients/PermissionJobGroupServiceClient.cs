/*
 * Loads permission job groups from the service contract's GetAllAsync result and returns them as a
 * new list.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionJobGroups;

namespace mellevan.web.client.Clients;

public class PermissionJobGroupServiceClient
    : ServiceContractClientBase<IPermissionJobGroupServiceContract>
{
    public async Task<IList<PermissionJobGroupModel>> GetPermissionJobGroupsAsync()
    {
        var response = await ServiceContract.GetAllAsync();
        // A null response or a null group collection gives null, not an empty list.
        var permissionJobGroupModels = response?.PermissionJobGroups?.ToList();

        return permissionJobGroupModels ?? null;
    }
}
