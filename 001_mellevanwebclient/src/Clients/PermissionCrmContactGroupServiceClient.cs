/*
 * Fetches the CRM contact groups through the base class's service contract and returns them as a
 * new list.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionCrmContactGroups;

namespace mellevan.web.client.Clients;

public class PermissionCrmContactGroupServiceClient
    : ServiceContractClientBase<IPermissionCrmContactGroupServiceContract>
{
    public async Task<IList<PermissionCrmContactGroupModel>> GetPermissionCrmContactGroupsAsync()
    {
        var response = await ServiceContract.GetAllAsync();
        // Null-conditional steps make the method return null when either the response or its group
        // collection is null.
        var permissionCrmContactGroupModel = response?.PermissionCrmContactGroups?.ToList();

        return permissionCrmContactGroupModel ?? null;
    }
}
