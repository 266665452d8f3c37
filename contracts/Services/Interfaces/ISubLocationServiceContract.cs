/*
 * Code-first gRPC contract for sub-locations with the same shape as the site contract: a get-all
 * and a cascading query with separate request models, both returning SubLocationResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.SubLocations;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ISubLocationServiceContract
    {
        Task<SubLocationResponseModel> GetAllByWebUserAsync(SubLocationGetAllRequestModel subLocationGetAllRequestModel);

        Task<SubLocationResponseModel> GetCascadingAsync(SubLocationCascadingRequestModel subLocationCascadingRequestModel);
    }
}
