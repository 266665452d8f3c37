using mellevan.shared.repositories.models;
using mellevan.web.shared.constants;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IInvoiceStatusRepository
{
    Task InsertAsync(InvoiceStatus invoiceStatus);
    Task<IList<InvoiceStatus>> GetAllAsync();
    Task<InvoiceStatus> GetByIdAsync(Guid id);
}
