/*
 * Code-first gRPC contract with one asynchronous call that turns a ProductRequestModel into a
 * ProductResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Products;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IProductServiceContract
    {
        Task<ProductResponseModel> GetProducts(ProductRequestModel productRequestModel);
    }
}
