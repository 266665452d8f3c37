/*
 * Declares an invoice line type list fetch and a script-callable InvoiceLineTypeService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IInvoiceLineTypeService
{
    DotNetObjectReference<InvoiceLineTypeService> CreateDotNetReference();
    Task<IList<InvoiceLineTypeModel>> GetAsync();
}
