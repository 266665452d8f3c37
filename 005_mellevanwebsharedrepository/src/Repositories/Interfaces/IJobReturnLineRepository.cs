/*
 * Its contract is wholly the DeleteByJobId repository base closed over JobReturnLine and Guid.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobReturnLineRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobReturnLine, Guid>
{
}
