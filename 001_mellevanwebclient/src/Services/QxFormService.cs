/*
 * Fetches QxForm lists for the signed-in web user, either for the user alone or narrowed by
 * optional customer and site ids. Each query reads the user id from the authentication state and
 * wraps it in a request model. It then resolves QxFormServiceClient through ServiceBase and
 * returns the client's list unchanged. Both queries are JSInvokable, so script code can call them
 * through the reference that CreateDotNetReference builds.
 */
using core.extensions.Security;

using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.models.QxForms;


namespace mellevan.web.client.Services;

public class QxFormService : ServiceBase<QxFormService>, IQxFormService
{
    public QxFormService(IServiceProvider serviceProvider, ILogger<QxFormService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    /// <summary>
    /// Each call makes a new reference wrapping this instance. JavaScript calls the JSInvokable
    /// methods through it, and whoever holds it should dispose it once script code no longer needs
    /// it.
    /// </summary>
    public DotNetObjectReference<QxFormService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<QxFormModel>> GetQxFormByWebUserAsync()
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            // The id is read with .Value and no check, so anything this throws lands in the catch
            // below just like a client failure.
            var userId = user.GetUserId().Value;

            var requestModel = new QxFormByWebUserRequestModel()
            {
                WebUserId = userId
            };

            // The using declaration disposes the client when the method exits, whether the call
            // returned or threw.
            using var serviceContract = await GetServiceContractAsync<Clients.QxFormServiceClient>();
            return await serviceContract.GetQxFormByWebUserAsync(requestModel);
        }
        catch (Exception ex)
        {
            // Only the message is logged, not the exception object, so the log has no stack trace.
            // throw; then rethrows to the caller with the original trace.
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<IList<QxFormModel>> GetQxFormByCustomerSiteWebUserAsync(Guid? customerId, Guid? siteId)
    {
        try
        {
            var user = (await AuthenticationStateProvider.GetAuthenticationStateAsync()).User;
            var userId = user.GetUserId().Value;

            // A null customerId or siteId goes into the request as null; this method does no
            // filtering of its own.
            var requestModel = new QxFormByCustomerSiteWebUserRequestModel()
            {
                WebUserId = userId,
                CustomerId = customerId,
                SiteId = siteId
            };

            using var serviceContract = await GetServiceContractAsync<Clients.QxFormServiceClient>();
            return await serviceContract.GetQxFormByCustomerSiteWebUserAsync(requestModel);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
