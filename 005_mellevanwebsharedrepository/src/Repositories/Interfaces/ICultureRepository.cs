/*
 * Adds no members; its contract is IRepositoryRead closed over Culture and Guid.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICultureRepository :
    IRepositoryRead<Culture, Guid>
{
}
