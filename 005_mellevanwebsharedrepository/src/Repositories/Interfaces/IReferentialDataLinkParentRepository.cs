/*
 * Its whole contract is the DeleteByJobId repository base closed over ReferentialDataLinkParent
 * and Guid, with nothing added.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IReferentialDataLinkParentRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<ReferentialDataLinkParent, Guid>
{
}
