/*
 * Code-first gRPC contract that returns a ServerApplicationSettingsModel directly, with no request
 * argument and no response wrapper.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Settings;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IServerApplicationSettingsServiceContract
    {
        Task<ServerApplicationSettingsModel> GetAsync();
    }
}
