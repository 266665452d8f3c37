/*
 * Inherits its whole contract from the composite DeleteByJobId base closed over JobContact, Guid,
 * Guid.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobContactRepository :
    IRepositoryCompositeCreateReadUpdateDeleteDeleteByJobId<JobContact, Guid, Guid>
{
}
