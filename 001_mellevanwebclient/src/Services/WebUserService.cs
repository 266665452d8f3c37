/*
 * Service that script can call, through a reference from CreateDotNetReference, to list website
 * web users for the current web user. The id comes from the authentication state. Without an id
 * the method returns null; otherwise it asks a WebUserServiceClient obtained via
 * GetServiceContractAsync.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.shared.models.WebUser;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using Microsoft.AspNetCore.Components.Authorization;


namespace mellevan.web.client.Services
{
    public class WebUserService : ServiceBase<WebUserService>, IWebUserService
    {
        public WebUserService(IServiceProvider serviceProvider, ILogger<WebUserService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

        public DotNetObjectReference<WebUserService> CreateDotNetReference()
        {
            return DotNetObjectReference.Create(this);
        }
        
        [JSInvokable]
        public async Task<IList<WebsiteWebUserModel>> GetWebsiteWebUsersAsync()
        {
            try
            {
                var webUserId = await AuthenticationStateProvider.GetWebUserId();
                
                if (webUserId.HasValue) {
                    // The client is disposed when the block exits, after the awaited call has
                    // returned.
                    using (var webUserServiceClient = await GetServiceContractAsync<WebUserServiceClient>())
                    {
                        return await webUserServiceClient.GetWebsiteWebUsersAsync(webUserId.Value);
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // Only the message is logged. The bare throw rethrows the original exception with
                // its stack trace, so a calling script sees the call fail.
                Logger.LogError(ex.Message);
                throw;
            }
        }
    }
}
