using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxDepotJobTypeRepository
{
    Task InsertAsync(AxDepotJobType entity);
    Task<IList<AxDepotJobType>> GetAllAsync();
    Task<AxDepotJobType> GetByCompositeIdsAsync(System.Guid depotId, int jobTypeId);
    Task UpdateAsync(AxDepotJobType entity);
}
