using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Services.Interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IUserSettingProfileRepository
{
    Task<byte[]> GetFileContentsAsync(UserSettingProfileModel userSettingProfileModel);
    Task InsertAsync(UserSettingProfileModel userSettingProfileModel);
    Task InsertAsync(IEnumerable<UserSettingProfileModel> userSettingProfileModels);
    Task UpdateAsync(UserSettingProfileModel userSettingProfileModel);
    Task DeleteAsync(UserSettingProfileModel userSettingProfileModel);
}
