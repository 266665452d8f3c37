/*
 * Wraps the document-store service contract: category lookups are flattened into a list, and
 * uploads are packed into a request model before going out through the inherited ServiceContract.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.DocStores;

namespace mellevan.web.client.Clients;

public class DocStoreServiceClient : ServiceContractClientBase<IDocStoreServiceContract>
{
    /// <summary>
    /// Passes two fixed numeric values and a true flag to the base constructor, unlike the
    /// int.MaxValue pair the engineer client passes.
    /// </summary>
    public DocStoreServiceClient(HttpClient httpClient, NavigationManager navigationManager, IGrpcChannelService grpcChannelService) : base(httpClient, navigationManager, grpcChannelService, 1073741824, 1073741824, true) { }
    public async Task<IList<DocStoreCategoryModel>> GetDocStoresCategoriesAsync()
    {
        var results = await ServiceContract.GetDocStoreCategoriesAsync();
        // Yields null when the reply or its category collection is null, and otherwise a new list.
        return results?.DocStoreCategories?.ToList();
    }

    public async Task<shared.contracts.models.Resources.ResourceUploadResponseModel> UploadAsync(Guid resourceId, byte[] fileContents, string mimeType)
    {
        var request = new shared.contracts.models.Resources.ResourceUploadRequestModel
        {
            ResourceId = resourceId,
            FileContents = fileContents,
            MimeType = mimeType
        };

        return await ServiceContract.UploadAsync(request);
    }
}
