/*
 * Maps the settings model one way onto the contracts-layer type of the same name, with members
 * matched by name.
 */
using AutoMapper;
using core.models.mapping.Profiles;
using mellevan.web.shared.models.Settings;
using ServerApplicationSettingsModelContract = mellevan.web.shared.contracts.models.Settings.ServerApplicationSettingsModel;

namespace mellevan.web.shared.contracts.profiles
{
    public class ServerApplicationSettingsModelProfile : ModelProfileBase<ServerApplicationSettingsModel, ServerApplicationSettingsModelContract>
    {
        public ServerApplicationSettingsModelProfile()
        {

            CreateMap<ServerApplicationSettingsModel, ServerApplicationSettingsModelContract>();

        }
    }
}
