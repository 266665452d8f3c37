using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISubLocationMetaDataRepository
{
    Task InsertAsync(SubLocationMetaData subLocationMetaData);
}
