/*
 * Serves two separate calls over one repository: a read of document store categories, mapped
 * through AutoMapper, and an upload that passes the file bytes and MIME type to the repository and
 * returns the URI it gives back.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.DocStores;
using mellevan.web.shared.contracts.models.Resources;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.DocStores;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Document store categories, and resource files uploaded to blob storage, through DocStoreRepository.
    /// </summary>
    public class DocStoreService : IDocStoreServiceContract
    {
        private readonly IDocStoreRepository _docStoreRepository;
        private readonly IMapper _mapper;

        public DocStoreService(IDocStoreRepository docStoreRepository, IMapper mapper) =>
            (_docStoreRepository, _mapper) = (docStoreRepository, mapper);

        public async Task<DocStoreCategoryResponseModel> GetDocStoreCategoriesAsync() =>
            new DocStoreCategoryResponseModel { DocStoreCategories = _mapper.Map<List<DocStoreCategoryModel>>(await _docStoreRepository.GetDocStoreCategoriesAsync()) };

        /// <summary>
        /// ResourceId is copied from the request, not generated, so the caller picks the identifier
        /// handed to the repository. The response echoes that same value next to the URI returned
        /// by the upload, with no mapping step.
        /// </summary>
        public async Task<ResourceUploadResponseModel> UploadAsync(ResourceUploadRequestModel resourceUploadRequestModel) =>
            new ResourceUploadResponseModel
            {
                ResourceId = resourceUploadRequestModel.ResourceId,
                ResourceUri = await _docStoreRepository.UploadAsync(resourceUploadRequestModel.ResourceId, resourceUploadRequestModel.FileContents, resourceUploadRequestModel.MimeType)
            };
    }
}
