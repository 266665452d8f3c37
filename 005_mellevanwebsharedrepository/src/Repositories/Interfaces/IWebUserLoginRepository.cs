using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IWebUserLoginRepository
{
    Task<IList<WebUserLogin>> GetAllAsync();
    Task<WebUserLogin> GetByIdAsync(Guid webUserLoginId);
    Task UpdateAsync(WebUserLogin webUserLogin);
    Task InsertAsync(WebUserLogin webUserLogin);
    Task DeleteAsync(Guid loginId);
    Task DeleteAsync(WebUserLogin webUserLogin);
}
