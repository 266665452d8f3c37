/*
 * Declares a single fetch of the server application settings model.
 */
using mellevan.web.shared.contracts.models.Settings;

namespace mellevan.web.client.Services.Interfaces;

public interface IServerApplicationSettingsService
{
    Task<ServerApplicationSettingsModel> GetAsync();
}
