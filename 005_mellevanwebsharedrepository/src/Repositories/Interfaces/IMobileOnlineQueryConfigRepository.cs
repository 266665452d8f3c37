using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IMobileOnlineQueryConfigRepository
{
    Task InsertAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig);
    Task<IList<MobileOnlineQueryConfig>> GetAllAsync();
    Task<MobileOnlineQueryConfig> GetByIdAsync(Guid mobileOnlineQueryConfigId);
    Task UpdateAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig);
    Task DeleteAsync(MobileOnlineQueryConfig mobileOnlineQueryConfig);
    Task DeleteAsync(Guid mobileOnlineQueryConfigId);
}
