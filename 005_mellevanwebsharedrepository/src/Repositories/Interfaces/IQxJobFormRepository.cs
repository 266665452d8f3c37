/*
 * Its contract is just the DeleteByJobId repository base closed over QxJobForm and Guid.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxJobFormRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<QxJobForm, Guid>
{
}
