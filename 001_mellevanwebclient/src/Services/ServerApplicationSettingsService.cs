/*
 * Reads the server application settings model through ServerApplicationSettingsServiceClient, with
 * no user context and no authentication provider.
 */
using Microsoft.Extensions.Logging;

using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Settings;

namespace mellevan.web.client.Services;

public class ServerApplicationSettingsService : ServiceBase<ServerApplicationSettingsService>, IServerApplicationSettingsService
{
    public ServerApplicationSettingsService(IServiceProvider serviceProvider, ILogger<ServerApplicationSettingsService> logger) : base(serviceProvider, logger)
    {
    }

    /// <summary>
    /// This method is not JSInvokable and the class has no CreateDotNetReference, so only .NET code
    /// can call it. The client is disposed after the read, and failures are logged and rethrown.
    /// </summary>
    public async Task<ServerApplicationSettingsModel> GetAsync()
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<Clients.ServerApplicationSettingsServiceClient>();
            return await serviceContract.GetAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
