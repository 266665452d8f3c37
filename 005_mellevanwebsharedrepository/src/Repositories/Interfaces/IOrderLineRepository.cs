/*
 * Adds no members; its contract is IRepositoryCreateReadUpdateDelete over OrderLine and Guid,
 * where the alias fixes OrderLine as the shared models type among the several imported namespaces.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Extensions;
using OrderLine = mellevan.shared.repositories.models.OrderLine;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IOrderLineRepository :
    IRepositoryCreateReadUpdateDelete<OrderLine, Guid>
{
}
