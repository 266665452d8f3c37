/*
 * Declares a doc store category fetch and an upload of raw file bytes with their MIME type under a
 * given resource id.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.contracts.models.Resources;
using mellevan.web.shared.models.DocStores;

namespace mellevan.web.client.Services.Interfaces;

public interface IDocStoreService
{
    DotNetObjectReference<DocStoreService> CreateDotNetReference();
    Task<IList<DocStoreCategoryModel>> GetDocStoreCategoriesAsync();
    Task<ResourceUploadResponseModel> UploadResourceAsync(Guid resourceId, byte[] fileContents, string mimeType);
}
