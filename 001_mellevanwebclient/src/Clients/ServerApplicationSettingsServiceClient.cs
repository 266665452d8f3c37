/*
 * Passes the server settings contract call straight through and returns the contract's model
 * unchanged.
 */
using mellevan.web.shared.contracts.models.Settings;
using mellevan.web.shared.contracts.Services.Interfaces;

namespace mellevan.web.client.Clients;

public class ServerApplicationSettingsServiceClient : ServiceContractClientBase<IServerApplicationSettingsServiceContract>
{
    public async Task<ServerApplicationSettingsModel> GetAsync() => await ServiceContract.GetAsync();
}
