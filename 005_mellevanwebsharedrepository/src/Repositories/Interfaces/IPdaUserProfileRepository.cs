using core.repositories.Interfaces;
using LinqToDB;
using Microsoft.Extensions.Logging;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IPdaUserProfileRepository
{
    Task<IList<PDAUserProfile>> GetAllAsync();
    Task<PDAUserProfile> GetByIdAsync(Guid id);
    Task UpdateAsync(PDAUserProfile pdaUserProfile);
    Task InsertAsync(PDAUserProfile pdaUserProfile);
    Task DeleteAsync(Guid pdaUserProfileId);
    Task DeleteAsync(PDAUserProfile pdaUserProfile);
}
