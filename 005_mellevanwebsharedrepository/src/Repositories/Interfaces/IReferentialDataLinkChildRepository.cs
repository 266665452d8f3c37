/*
 * Adds nothing to the DeleteByJobId repository base closed over ReferentialDataLinkChild and Guid.
 */
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IReferentialDataLinkChildRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<ReferentialDataLinkChild, Guid>
{
}
