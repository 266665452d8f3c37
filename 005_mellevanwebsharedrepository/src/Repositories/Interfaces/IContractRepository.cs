/*
 * Provides Guid-keyed CRUD over contracts, plus a lookup that returns the contracts for a list of
 * customer ids.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IContractRepository :
    IRepositoryCreateReadUpdateDelete<Contract, Guid>
{
    Task<IList<Contract>> GetByCustomerIdsAsync(IList<Guid> customerIds);
}
