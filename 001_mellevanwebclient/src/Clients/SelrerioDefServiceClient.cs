/*
 * Fetches the SelrerioDef response from the service contract and returns it unchanged, with no
 * null handling or conversion, so callers get the raw response model.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.SelrerioDefs;
using mellevan.web.shared.contracts.Services.Interfaces;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class SelrerioDefServiceClient : ServiceContractClientBase<ISelrerioDefServiceContract>
{
    public async Task<SelrerioDefResponseModel> GetSelrerioDefsAsync()
    {
        return await ServiceContract.GetSelrerioDefs();
    }
}
