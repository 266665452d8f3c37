using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICustomerConfigRepository
{
    Task<IList<CustomerConfig>> GetAllAsync();
    Task<CustomerConfig> GetByIdAsync(int id);
}
