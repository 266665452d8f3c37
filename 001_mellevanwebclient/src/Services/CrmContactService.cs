/*
 * Exposes CRM contacts to JavaScript through a DotNetObjectReference. GetAsync takes a
 * CrmContactServiceClient from ServiceBase, awaits GetCrmContactsAsync with no arguments and
 * returns that list directly, so no user or customer filtering happens on this side. The client is
 * disposed when the method returns, and any exception is logged by message and rethrown.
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
using mellevan.web.shared.models.CRMContacts;

namespace mellevan.web.client.Services;

public class CrmContactService : ServiceBase<CrmContactService>, ICrmContactService
{
    public CrmContactService(IServiceProvider serviceProvider, ILogger<CrmContactService> logger) : base(serviceProvider, logger)
    {
    }

    public DotNetObjectReference<CrmContactService> CreateDotNetReference() => DotNetObjectReference.Create(this);

    [JSInvokable()]
    public async Task<IList<CrmContactModel>> GetAsync()
    {
        try
        {
            using var serviceClient = await this.GetServiceContractAsync<CrmContactServiceClient>();
            return await serviceClient.GetCrmContactsAsync();
        }
        catch (Exception e)
        {
            // Rethrowing means a JavaScript caller receives the failure as a rejected promise
            // rather than an empty list.
            Logger.LogError(e.Message);
            throw;
        }
    }
}
