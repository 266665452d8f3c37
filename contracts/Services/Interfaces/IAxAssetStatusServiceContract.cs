/*
 * Code-first gRPC contract with one parameterless call that returns the AX asset statuses.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.AxAssetStatuses;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IAxAssetStatusServiceContract
    {
        Task<AxAssetStatusResponseModel> GetAxAssetStatusesAsync();
    }
}
