/*
 * Code-first gRPC contract whose single parameterless call returns the part statuses.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.PartStatuses;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IPartStatusServiceContract
    {
        Task<PartStatusResponseModel> GetPartStatuses();
    }
}
