/*
 * Fetches every permission asset group through the service contract's GetAllAsync, with no filter,
 * and returns the groups as a new list.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Utilities.Attributes;
using mellevan.web.shared.contracts.models.PermissionAssetGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionAssetGroups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class PermissionAssetGroupServiceClient : ServiceContractClientBase<IPermissionAssetGroupServiceContract>
{
    public async Task<IList<PermissionAssetGroupModel>> GetPermissionAssetGroupsAsync()
    {
        GetAllPermissionAssetGroupsResponseModel getAllPermissionAssetGroupsResponseModel = await ServiceContract.GetAllAsync();
        // If the response or its PermissionAssetGroups is null the method returns null rather than
        // an empty list, so callers must check before use.
        var result = getAllPermissionAssetGroupsResponseModel?.PermissionAssetGroups?.ToList() ?? null;

        return result;
    }
}
