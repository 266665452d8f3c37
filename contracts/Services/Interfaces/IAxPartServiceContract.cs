/*
 * Code-first gRPC contract whose single parameterless call returns the AX parts.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.AxParts;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IAxPartServiceContract
    {
        Task<AxPartResponseModel> GetAxParts();
    }
}
