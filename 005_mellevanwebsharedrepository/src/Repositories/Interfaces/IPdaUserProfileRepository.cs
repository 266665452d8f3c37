using mellevan.shared.repositories.models;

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
