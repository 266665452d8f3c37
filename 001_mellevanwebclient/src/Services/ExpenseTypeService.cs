/*
 * Gives JavaScript the list of expense types. GetAsync takes an ExpenseTypeServiceClient from
 * ServiceBase, awaits GetExpenseTypesAsync with no arguments and returns the list as received, so
 * every user gets the same set. The client is disposed when the method exits, and any exception is
 * logged by message and rethrown to the caller.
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
using mellevan.web.client.Configuration;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
    public class ExpenseTypeService : ServiceBase<ExpenseTypeService>, IExpenseTypeService
    {
        public ExpenseTypeService(
            IServiceProvider serviceProvider,
            ILogger<ExpenseTypeService> logger) :base(serviceProvider, logger)
        {
        }

        public DotNetObjectReference<ExpenseTypeService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<ExpenseTypeModel>> GetAsync()
        {
            try
            {
                // The using declaration ends at the method's closing brace, so the client is
                // disposed only after the awaited call has finished.
                using var serviceClient = await this.GetServiceContractAsync<ExpenseTypeServiceClient>();

                var clientResponse = await serviceClient.GetExpenseTypesAsync();

                return clientResponse;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }
    }
}
