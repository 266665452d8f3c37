using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IClientPortalUserRepository
{
    Task<ClientPortalUser> GetByIdAsync(Guid id);
    Task<IList<ClientPortalUser>> GetAllAsync();
    Task InsertAsync(ClientPortalUser clientPortalUser);
    Task UpdateAsync(ClientPortalUser clientPortalUser);
    Task DeleteAsync(ClientPortalUser clientPortalUser);
    Task DeleteAsync(Guid id);
}
