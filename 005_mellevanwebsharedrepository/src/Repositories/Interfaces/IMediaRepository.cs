using core.extensions.DataTypes;
using core.repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IMediaRepository
{
    Task InsertAsync(Media media);
    Task<IList<Media>> GetAllAsync();
    Task<Media> GetByIdAsync(Guid mediaId);
    Task DeleteAsync(Media media);
    Task DeleteAsync(Guid mediaId);
}
