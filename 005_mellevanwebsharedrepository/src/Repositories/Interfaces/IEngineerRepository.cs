using AutoMapper;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IEngineerRepository
{
    Task<Engineer> GetByIdAsync(Guid id);
    Task<IList<Engineer>> GetAllAsync();
    Task InsertAsync(Engineer engineer);
    Task UpdateAsync(Engineer engineer);
    Task DeleteAsync(Engineer engineer);
    Task DeleteAsync(Guid id);
}
