/*
 * Declares no members of its own; every operation it offers is inherited from
 * IRepositoryCreateReadUpdateDelete closed over QxAuditSection and Guid.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditSectionRepository :
    IRepositoryCreateReadUpdateDelete<QxAuditSection, Guid>
{
}
