using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxDepotJobTypeRepository
{
    Task InsertAsync(AxDepotJobType entity);
    Task<IList<AxDepotJobType>> GetAllAsync();
    Task<AxDepotJobType> GetByCompositeIdsAsync(System.Guid depotId, int jobTypeId);
    Task UpdateAsync(AxDepotJobType entity);
}
