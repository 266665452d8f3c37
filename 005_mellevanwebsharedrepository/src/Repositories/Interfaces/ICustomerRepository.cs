using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICustomerRepository
{
    Task<IEnumerable<Customer>> GetAllByWebUserAsync(Guid? webUserId);
    Task<IEnumerable<Customer>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id);
    Task<Customer> GetByIdAsync(Guid id);
    Task InsertAsync(Customer customer);
    Task DeleteAsync(Guid customerId);
    Task DeleteAsync(Customer customer);
}
