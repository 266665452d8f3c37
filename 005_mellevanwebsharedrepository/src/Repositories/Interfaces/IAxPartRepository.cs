using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxPartRepository
{
    Task<IList<AxPart>> GetAllAsync();
    Task<AxPart> GetByIdAsync(Guid id);
    Task UpdateAsync(AxPart axPart);
    Task InsertAsync(AxPart axPart);
    Task DeleteAsync(Guid axPartId);
    Task DeleteAsync(AxPart axPart);
}
