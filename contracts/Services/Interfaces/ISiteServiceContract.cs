/*
 * Code-first gRPC contract with two site queries, a get-all and a cascading one, each taking its
 * own request model and both returning SiteResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Sites;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ISiteServiceContract
    {
        Task<SiteResponseModel> GetAllByWebUserAsync(SiteGetAllRequestModel siteGetAllRequestModel);

        Task<SiteResponseModel> GetCascadingAsync(SiteGetCascadingRequestModel siteGetCascadingRequestModel);
    }
}
