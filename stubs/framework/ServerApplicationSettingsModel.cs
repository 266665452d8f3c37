// Stand-in for the maker's framework: the core server settings model that 003's settings derive from.
namespace core.models.configuration.interfaces
{
    public interface IServerApplicationSettingsModel
    {
        string InstanceName { get; set; }
    }
}

namespace core.models.configuration
{
    public class ServerApplicationSettingsModel : interfaces.IServerApplicationSettingsModel
    {
        public string InstanceName { get; set; }
    }
}
