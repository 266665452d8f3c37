using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Extensions;
using OrderLine = mellevan.shared.repositories.models.OrderLine;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IOrderLineRepository
{
    Task InsertAsync(OrderLine entity);
    Task<IList<OrderLine>> GetAllAsync();
    Task<OrderLine> GetByIdAsync(Guid id);
    Task UpdateAsync(OrderLine entity);
    Task DeleteAsync(OrderLine entity);
    Task DeleteAsync(Guid id);
}
