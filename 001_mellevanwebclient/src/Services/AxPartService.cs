/*
 * Exposes the AX part list to JavaScript: GetAsync asks ServiceBase for an AxPartServiceClient,
 * awaits GetAxPartsAsync and returns the list as received. The request carries no user or filter,
 * so the result does not depend on who calls. The client is disposed when the method exits, and a
 * failure is logged by its message and rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using core.extensions.Security;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Components;
using mellevan.web.client.Configuration;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.AxAssets;
using mellevan.web.shared.models.AxAssets;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;
using mellevan.web.shared.models.AxParts;

namespace mellevan.web.client.Services;

public class AxPartService : ServiceBase<AxPartService>, IAxPartService
{
    public AxPartService(IServiceProvider serviceProvider, ILogger<AxPartService> logger) : base(serviceProvider, logger)
    {
    }

    public DotNetObjectReference<AxPartService> CreateDotNetReference() => DotNetObjectReference.Create(this);

    [JSInvokable()]
    public async Task<IList<AxPartModel>> GetAsync()
    {
        try
        {
            // The using declaration ties the client's lifetime to this call, so it is disposed
            // when the call completes, whether it returns or rethrows.
            using var serviceClient = await this.GetServiceContractAsync<AxPartServiceClient>();
            return await serviceClient.GetAxPartsAsync();
        }
        catch (Exception e)
        {
            Logger.LogError(e.Message);
            throw;
        }
    }
}
