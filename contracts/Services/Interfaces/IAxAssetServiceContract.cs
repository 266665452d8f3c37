/*
 * Code-first gRPC contract, marked with protobuf-net.Grpc's [Service], that reads AX assets either
 * for a web user or for a customer site and web user together.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.AxAssets;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IAxAssetServiceContract
    {
        Task<AxAssetResponseModel> GetAxAssetsByWebUserAsync(AxAssetByWebUserRequestModel axAssetByWebUserRequestModel);

        Task<AxAssetResponseModel> GetAxAssetsByCustomerSiteWebUserAsync(AxAssetByCustomerSiteWebUserRequestModel axAssetByCustomerSiteWebUserRequestModel);
    }
}
