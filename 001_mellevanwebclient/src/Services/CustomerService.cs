/*
 * Returns the customers visible to the signed-in web user, for .NET callers or for JavaScript
 * through interop. GetAllAsync reads the principal from the AuthenticationStateProvider given to
 * ServiceBase. It puts that user's id and an optional customer id into a CustomerRequestModel and
 * sends the model through a CustomerServiceClient. The client is disposed on exit, and failures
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
using mellevan.web.client.Extensions.ServiceCollection;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services
{
    public class CustomerService : ServiceBase<CustomerService>, ICustomerService
    {
        public CustomerService(
            IServiceProvider serviceProvider,
            ILogger<CustomerService> logger, 
            AuthenticationStateProvider authenticationStateProvider) :base(serviceProvider, logger, authenticationStateProvider)
        {
        }

        public DotNetObjectReference<CustomerService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<CustomerModel>> GetAllAsync(string? customerId = null)
        {
            try
            {
                // The user id comes from the current authentication state on each call, so results
                // follow whoever is signed in at that moment.
                var currentUserPrincipal = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
                var currentWebUserId = currentUserPrincipal.GetUserId();
                var requestModel = new CustomerRequestModel()
                {
                    WebUserId = (Guid)currentWebUserId,
                    CustomerId = customerId.GetGuid()
                };
                using var serviceClient = await this.GetServiceContractAsync<CustomerServiceClient>();

                var clientResponse = await serviceClient.GetCustomersAsync(requestModel);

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
