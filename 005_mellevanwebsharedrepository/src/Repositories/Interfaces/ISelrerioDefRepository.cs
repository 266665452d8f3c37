using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISelrerioDefRepository
{
    Task InsertAsync(SelrerioDef selrerioDef);
    Task<IList<SelrerioDef>> GetAllAsync();
    Task<SelrerioDef> GetByIdAsync(Guid id);
}
