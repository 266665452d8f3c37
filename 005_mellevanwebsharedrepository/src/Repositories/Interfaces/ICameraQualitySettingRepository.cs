using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ICameraQualitySettingRepository
{
    Task<IList<CameraQualitySetting>> GetAllAsync();
    Task UpdateAsync(CameraQualitySetting cameraQualitySetting);
    Task InsertAsync(CameraQualitySetting cameraQualitySetting);
    Task DeleteAsync(string settingName);
    Task DeleteAsync(CameraQualitySetting cameraQualitySetting);
}
