/*
 * Code-first gRPC contract with two vendor queries, one for vendors and one for vendor products,
 * each with its own request and response model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Vendors;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IVendorServiceContract
    {
        Task<VendorResponseModel> GetVendors(VendorRequestModel vendorRequestModel);

        Task<VendorProductResponseModel> GetVendorProducts(VendorProductRequestModel vendorProductRequestModel);
    }
}
