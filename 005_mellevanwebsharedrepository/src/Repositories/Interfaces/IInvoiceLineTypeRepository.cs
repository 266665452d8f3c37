using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IInvoiceLineTypeRepository
{
    Task InsertAsync(InvoiceLineType invoiceLineType);
    Task<IList<InvoiceLineType>> GetAllAsync();
    Task<InvoiceLineType> GetByIdAsync(Guid id);
}
