/*
 * Fetches every permission audit group through the service contract's GetAllAsync, with no filter,
 * and returns them as a new list.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.PermissionAuditGroups;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.PermissionAuditGroups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class PermissionAuditGroupServiceClient : ServiceContractClientBase<IPermissionAuditGroupServiceContract>
{
    public async Task<IList<PermissionAuditGroupModel>> GetPermissionAuditGroupsAsync()
    {
        GetAllPermissionAuditGroupsResponseModel getAllPermissionAuditGroupsResponseModel = await ServiceContract.GetAllAsync();
        // A null response or null PermissionAuditGroups gives null instead of an empty list, so
        // callers must check before use.
        var result = getAllPermissionAuditGroupsResponseModel?.PermissionAuditGroups?.ToList() ?? null;

        return result;
    }
}
