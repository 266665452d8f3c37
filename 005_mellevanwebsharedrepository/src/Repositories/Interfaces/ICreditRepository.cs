/*
 * Its contract is entirely the DeleteByJobId repository base closed over Credit and Guid.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICreditRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<Credit, Guid>
{
}
