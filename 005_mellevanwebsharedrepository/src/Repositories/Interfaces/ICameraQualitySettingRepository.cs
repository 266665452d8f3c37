using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICameraQualitySettingRepository
{
    Task<IList<CameraQualitySetting>> GetAllAsync();
    Task UpdateAsync(CameraQualitySetting cameraQualitySetting);
    Task InsertAsync(CameraQualitySetting cameraQualitySetting);
    Task DeleteAsync(string settingName);
    Task DeleteAsync(CameraQualitySetting cameraQualitySetting);
}
