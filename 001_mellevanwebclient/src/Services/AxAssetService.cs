/*
 * Exposes AX asset lookups to JavaScript, scoped to the signed-in web user. Each method reads the
 * current principal from the AuthenticationStateProvider handed to ServiceBase and puts its user
 * id into a request model. It then obtains an AxAssetServiceClient from GetServiceContractAsync
 * and returns that client's list. The client is disposed when the method returns, and errors are
 * logged by message and rethrown, so the script caller sees the failure.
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

namespace mellevan.web.client.Services
{
    public class AxAssetService : ServiceBase<AxAssetService>, IAxAssetService
    {
        public AxAssetService(IServiceProvider serviceProvider, ILogger<AxAssetService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
        {
        }

        public DotNetObjectReference<AxAssetService> CreateDotNetReference() => DotNetObjectReference.Create(this);

        [JSInvokable()]
        public async Task<IList<AxAssetModel>> GetAxAssetByWebUserAsync()
        {
            try
            {
                // Authentication state is read on every call rather than stored, so a sign-out or
                // a change of user takes effect on the next request.
                var currentUserPrincipal = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
                var currentWebUserId = currentUserPrincipal.GetUserId();
                // The using declaration disposes the client at the end of the method, after the
                // awaited call has completed.
                using var serviceClient = await this.GetServiceContractAsync<AxAssetServiceClient>();

                var requestModel = new AxAssetByWebUserRequestModel()
                {
                    WebUserId = (Guid)currentWebUserId
                };

                return await serviceClient.GetAxAssetByWebUserAsync(requestModel);
            }
            catch (Exception e)
            {
                // Only the message text is logged; the bare throw passes the original exception on
                // with its stack trace intact.
                Logger.LogError(e.Message);
                throw;
            }
        }

        [JSInvokable()]
        public async Task<IList<AxAssetModel>> GetAxAssetByCustomerSiteWebUserAsync(Guid? customerId, Guid? siteId)
        {
            try
            {
                var currentUserPrincipal = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
                var currentWebUserId = currentUserPrincipal.GetUserId();
                var requestModel = new AxAssetByCustomerSiteWebUserRequestModel()
                {
                    WebUserId = (Guid)currentWebUserId,
                    CustomerId = customerId,
                    SiteId = siteId
                };
                using var serviceClient = await this.GetServiceContractAsync<AxAssetServiceClient>();

                var clientResponse = await serviceClient.GetAxAssetByCustomerSiteWebUserAsync(requestModel);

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
