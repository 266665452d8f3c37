/*
 * Declares QxForm fetches by web user, or by customer, site and web user with nullable customer
 * and site ids.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.QxForms;

namespace mellevan.web.client.Services.Interfaces;

public interface IQxFormService
{
    DotNetObjectReference<QxFormService> CreateDotNetReference();
    Task<IList<QxFormModel>> GetQxFormByWebUserAsync();
    Task<IList<QxFormModel>> GetQxFormByCustomerSiteWebUserAsync(Guid? customerId, Guid? siteId);
}
