using mellevan.shared.repositories.models;
using mellevan.shared.repositories;
using OnlineQuery = mellevan.shared.repositories.models.OnlineQuery;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IOnlineQueryRepository
{
    Task<IList<OnlineQuery>> GetAllAsync();
    Task<OnlineQuery> GetByIdAsync(Guid id);
    Task InsertAsync(OnlineQuery entity);
    Task InsertAsync(IEnumerable<OnlineQuery> entities);
    Task UpdateAsync(OnlineQuery entity);
    Task DeleteAsync(OnlineQuery entity);
    Task DeleteAsync(Guid id);
}
