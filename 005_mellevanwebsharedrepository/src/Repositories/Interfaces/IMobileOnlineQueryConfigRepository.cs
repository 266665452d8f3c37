using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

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
