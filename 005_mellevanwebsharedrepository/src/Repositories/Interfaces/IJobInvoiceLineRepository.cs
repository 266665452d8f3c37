/*
 * Its whole contract is the DeleteByJobId repository base closed over JobInvoiceLine and Guid,
 * unchanged.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobInvoiceLineRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobInvoiceLine, Guid>
{
}
