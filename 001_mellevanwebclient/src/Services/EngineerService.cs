/*
 * Looks up engineers for the signed-in web user and can be called from JavaScript. GetAsync gets
 * the user id through the GetWebUserId extension on the AuthenticationStateProvider. It builds an
 * EngineerRequestModel from that id and an optional engineer id, and sends it through an
 * EngineerServiceClient obtained from ServiceBase. The client is disposed on exit, and failures
 * are logged by message and rethrown.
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
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Engineers;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
    public class EngineerService : ServiceBase<EngineerService>, IEngineerService
    {
        public EngineerService(
            IServiceProvider serviceProvider,
            ILogger<EngineerService> logger, 
            AuthenticationStateProvider authenticationStateProvider) :base(serviceProvider, logger, authenticationStateProvider)
        {
        }

        public DotNetObjectReference<EngineerService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<EngineerModel>> GetAsync(string? engineerId = null)
        {
            try
            {
                // CustomerService reads the principal and extracts the id itself, whereas this
                // method gets the web user id in one step through the GetWebUserId extension.
                var currentWebUserId = await AuthenticationStateProvider.GetWebUserId();

                using var serviceClient = await this.GetServiceContractAsync<EngineerServiceClient>();

                var requestModel = new EngineerRequestModel()
                {
                    WebUserId =(Guid)currentWebUserId,
                    EngineerId = engineerId.GetGuid()
                };

                var serviceResponse = await serviceClient.GetAsync(requestModel);

                return serviceResponse;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                throw;
            }
        }
    }
}
