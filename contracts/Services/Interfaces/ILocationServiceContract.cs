/*
 * Code-first gRPC contract for locations. One call returns a web user's locations, and the other
 * returns cascading locations for a cascading request model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Locations;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ILocationServiceContract
    {
        Task<LocationResponseModel> GetAllByWebUserAsync(LocationGetAllRequestModel locationGetAllRequestModel);

        Task<LocationResponseModel> GetCascadingAsync(LocationGetCascadingRequestModel locationGetCascadingRequestModel);
    }
}
