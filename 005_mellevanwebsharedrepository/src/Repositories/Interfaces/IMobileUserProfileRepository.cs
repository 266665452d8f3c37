using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IMobileUserProfileRepository
{
    Task<IList<MobileUserProfile>> GetAllAsync();
    Task<MobileUserProfile> GetByIdAsync(Guid id);
    Task UpdateAsync(MobileUserProfile mobileUserProfile);
    Task InsertAsync(MobileUserProfile mobileUserProfile);
    Task DeleteAsync(Guid mobileUserProfileId);
    Task DeleteAsync(MobileUserProfile mobileUserProfile);
}
