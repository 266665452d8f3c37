using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICrmContactRepository
{
    Task<IList<CRMContact>> GetAllAsync();
    Task<CRMContact> GetByIdAsync(Guid id);
    Task InsertAsync(CRMContact crmContact);
    Task DeleteAsync(Guid contactId);
    Task DeleteAsync(CRMContact crmContact);
}
