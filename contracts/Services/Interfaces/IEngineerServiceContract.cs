/*
 * Code-first gRPC contract with one call that returns the engineers for the web user named in the
 * request model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Engineers;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IEngineerServiceContract
    {
        Task<EngineerResponseModel> GetAllByWebUserAsync(EngineerRequestModel engineerRequestModel);
    }
}
