/*
 * Code-first gRPC contract with one call that returns navigation for the search query in the
 * request model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Navigation;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface INavigationServiceContract
    {
        Task<NavigationResponseModel> GetNavigationBySearchQueryAsync(NavigationRequestModel navigationRequestModel);
    }
}
