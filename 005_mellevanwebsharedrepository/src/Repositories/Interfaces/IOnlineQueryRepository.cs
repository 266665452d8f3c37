/*
 * Adds no members to IRepositoryCreateReadUpdateDelete over OnlineQuery and Guid; the alias pins
 * OnlineQuery to the shared models type rather than any other imported one.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories;
using OnlineQuery = mellevan.shared.repositories.models.OnlineQuery;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IOnlineQueryRepository :
    IRepositoryCreateReadUpdateDelete<OnlineQuery, Guid>
{
}
