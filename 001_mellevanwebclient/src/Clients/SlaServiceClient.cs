/*
 * Wraps the inherited SLA service contract and copies each response's Slas collection into a new
 * list, returning null if the response or its collection is null.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Slas;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using System.Net.Http.Headers;

namespace mellevan.web.client.Clients;

public class SlaServiceClient : ServiceContractClientBase<ISlaServiceContract>
{
    public async Task<IList<SlaModel>> GetAllAsync() =>
        (await ServiceContract.GetAllAsync())?.Slas?.ToList();

    /// <summary>
    /// The contract id list is passed on unchanged, with no check here for a null or empty list.
    /// </summary>
    public async Task<IList<SlaModel>> GetByContractIdsAsync(IList<Guid> contractIds) =>
        (await ServiceContract.GetByContractIdsAsync(contractIds))?.Slas?.ToList();
}
