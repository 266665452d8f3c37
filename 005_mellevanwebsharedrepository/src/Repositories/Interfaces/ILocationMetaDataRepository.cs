/*
 * Declares no members of its own; every operation it offers comes from
 * IRepositoryCreateReadUpdateDelete closed over LocationMetaData and Guid.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ILocationMetaDataRepository :
    IRepositoryCreateReadUpdateDelete<LocationMetaData, Guid>
{
}
