/*
 * Reads and writes camera quality settings through the linq2db web-app connection inherited from
 * the base repository. GetAllAsync loads the whole table into a list. Insert, update and entity
 * delete pass the object straight to linq2db. The name-based delete first looks the row up and
 * then removes it through the entity overload.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;
public partial class CameraQualitySettingRepository : BaseWebAppRepository<CameraQualitySetting>, ICameraQualitySettingRepository
{

    public CameraQualitySettingRepository(IWebAppDataConnection webAppDataConnection)
        : base(webAppDataConnection)
    {
    }

    public async Task<IList<CameraQualitySetting>> GetAllAsync()
    {
        // Materialises every row; no filtering or paging is applied.
        return await _baseAppDataConnection.CameraQualitySettings.ToListAsync();
    }

    public async Task UpdateAsync(CameraQualitySetting cameraQualitySetting)
    {
        // linq2db finds the row by the entity's mapped primary key and writes its mapped columns.
        await _baseAppDataConnection.UpdateAsync(cameraQualitySetting);
    }

    public async Task InsertAsync(CameraQualitySetting cameraQualitySetting)
    {
        await _baseAppDataConnection.InsertAsync(cameraQualitySetting);
    }

    public async Task DeleteAsync(string settingName)
    {
        // GetByIdAsync is inherited; the setting name serves as the key for this lookup.
        var cameraQualitySetting = await GetByIdAsync(settingName);
        // An unknown name makes the call a silent no-op rather than an error.
        if (cameraQualitySetting != null)
        {
            await DeleteAsync(cameraQualitySetting);
        }
    }

    public async Task DeleteAsync(CameraQualitySetting cameraQualitySetting)
    {
        await _baseAppDataConnection.DeleteAsync(cameraQualitySetting);
    }
}
