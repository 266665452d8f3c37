/*
 * Retrieves forms either by web user or by customer, site and web user. Each method forwards the
 * caller's request model unchanged to the service contract and returns the forms as a list.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.models.QxForms;

namespace mellevan.web.client.Clients;

public class QxFormServiceClient
    : ServiceContractClientBase<IQxFormServiceContract>
{
    public async Task<IList<QxFormModel>> GetQxFormByWebUserAsync(
        QxFormByWebUserRequestModel formRequestModel)
    {
        var response = await ServiceContract.GetQxFormByWebUserAsync(formRequestModel);
        // Null comes back when the response or its form collection is null; otherwise ToList makes
        // a new list.
        var qxFormModel = response?.QxForms?.ToList();

        return qxFormModel ?? null;
    }

    public async Task<IList<QxFormModel>> GetQxFormByCustomerSiteWebUserAsync(
        QxFormByCustomerSiteWebUserRequestModel formRequestModel)
    {
        var response = await ServiceContract.GetQxFormByCustomerSiteWebUserAsync(formRequestModel);
        // Same null handling as the web-user lookup above.
        var qxFormModel = response?.QxForms?.ToList();

        return qxFormModel ?? null;
    }
}
