/*
 * Lets JavaScript fetch the list of AX asset statuses through a DotNetObjectReference to this
 * service. GetAxAssetStatusesAsync takes an AxAssetStatusServiceClient from ServiceBase, returns
 * its result and disposes the client on exit, logging and rethrowing any failure. Unlike the asset
 * service, it passes no AuthenticationStateProvider to the base and sends no user id.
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

namespace mellevan.web.client.Services;

public class AxAssetStatusService : ServiceBase<AxAssetStatusService>, IAxAssetStatusService
{
    public AxAssetStatusService(IServiceProvider serviceProvider, ILogger<AxAssetStatusService> logger) : base(serviceProvider, logger)
    {
    }

    public DotNetObjectReference<AxAssetStatusService> CreateDotNetReference() => DotNetObjectReference.Create(this);

    [JSInvokable()]
    public async Task<IList<AxAssetStatusModel>> GetAxAssetStatusesAsync()
    {
        try
        {
            using var serviceClient = await this.GetServiceContractAsync<AxAssetStatusServiceClient>();
            return await serviceClient.GetAxAssetStatusesAsync();
        }
        catch (Exception e)
        {
            // Only the message text is logged; the bare throw keeps the original stack trace for
            // the caller.
            Logger.LogError(e.Message);
            throw;
        }
    }
}
