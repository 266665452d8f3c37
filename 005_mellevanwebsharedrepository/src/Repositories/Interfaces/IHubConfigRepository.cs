using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IHubConfigRepository
{
    Task<IList<HubConfig>> GetAllAsync();
    Task<HubConfig> GetByIdAsync(Guid id);
    Task UpdateAsync(HubConfig hubConfig);
    Task InsertAsync(HubConfig hubConfig);
    Task DeleteAsync(Guid hubConfigId);
    Task DeleteAsync(HubConfig hubConfig);
}
