using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ILocationMetaDataRepository
{
    Task<IList<LocationMetaData>> GetAllAsync();
    Task<LocationMetaData> GetByIdAsync(Guid id);
    Task UpdateAsync(LocationMetaData locationMetaData);
    Task InsertAsync(LocationMetaData locationMetaData);
    Task DeleteAsync(Guid locationMetaData);
    Task DeleteAsync(LocationMetaData locationMetaData);
}
