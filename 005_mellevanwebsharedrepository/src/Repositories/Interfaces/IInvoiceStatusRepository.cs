/*
 * Declares no members itself; its contract is IRepositoryRead closed over InvoiceStatus and Guid,
 * unchanged.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.constants;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IInvoiceStatusRepository :
    IRepositoryRead<InvoiceStatus, Guid>
{
}
