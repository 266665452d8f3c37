/*
 * Loads invoice line types through the service contract into a new list; it declares no
 * constructor, so it depends on the base class's parameterless constructor.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class InvoiceLineTypeServiceClient : ServiceContractClientBase<IInvoiceLineTypeServiceContract>
{
    public async Task<IList<InvoiceLineTypeModel>> GetInvoiceLineTypes()
    {
        var results = await ServiceContract.GetInvoiceLineTypes();
        return results?.InvoiceLineTypes?.ToList();
    }
}
