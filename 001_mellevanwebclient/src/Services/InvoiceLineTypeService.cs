/*
 * Exposes invoice line types to JavaScript. GetAsync asks ServiceBase for an
 * InvoiceLineTypeServiceClient, awaits GetInvoiceLineTypes with no arguments and returns the list
 * untouched, so the result does not depend on who is signed in. The client is disposed when the
 * method exits, and failures are logged by their message and rethrown.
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
    public class InvoiceLineTypeService : ServiceBase<InvoiceLineTypeService>, IInvoiceLineTypeService
    {
        public InvoiceLineTypeService(
            IServiceProvider serviceProvider,
            ILogger<InvoiceLineTypeService> logger
            ) :base(serviceProvider, logger)
        {
        }

        public DotNetObjectReference<InvoiceLineTypeService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<InvoiceLineTypeModel>> GetAsync()
        {
            try
            {
                // The using declaration keeps the client alive across the await and disposes it on
                // both the return path and the rethrow path.
                using var serviceClient = await this.GetServiceContractAsync<InvoiceLineTypeServiceClient>();

                var clientResponse = await serviceClient.GetInvoiceLineTypes();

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
