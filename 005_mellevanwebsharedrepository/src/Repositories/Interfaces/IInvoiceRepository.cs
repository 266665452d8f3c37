using mellevan.shared.repositories.models;
using mellevan.web.shared.constants;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IInvoiceRepository
{
    Task InsertAsync(Invoice invoice);
    Task<IList<Invoice>> GetAllAsync();
    Task<Invoice> GetByIdAsync(Guid id);
}
