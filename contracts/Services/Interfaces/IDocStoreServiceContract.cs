/*
 * Code-first gRPC contract for the document store. One call returns its categories, and the other
 * uploads a resource and returns the upload result.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.DocStores;
using mellevan.web.shared.contracts.models.Resources;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IDocStoreServiceContract
    {
        Task<DocStoreCategoryResponseModel> GetDocStoreCategoriesAsync();

        Task<ResourceUploadResponseModel> UploadAsync(ResourceUploadRequestModel resourceUploadRequestModel);
    }
}
