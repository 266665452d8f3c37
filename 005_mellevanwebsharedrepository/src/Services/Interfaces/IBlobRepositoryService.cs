using Azure.Storage.Blobs;
using mellevan.web.shared.models.BlobStorage;

namespace mellevan.web.shared.repository.Services.Interfaces;

/// <summary>
/// <inheritdoc cref="IBlobRepositoryService" />
/// </summary>
public interface IBlobRepositoryService
{
    /// <param name="blobUploadModel">
    /// The <see cref="BlobUploadModel" />.
    /// </param>
    /// <returns>
    /// The <see cref="Task{BlobClient}"/>.
    /// </returns>
    /// <remarks>
    /// Gets the <see cref="BlobClient"/> with the Container and File propertie information.
    /// </remarks>
    Task<BlobClient> GetBlobClientAsync(BlobUploadModel blobUploadModel);

    /// <param name="blobUploadModel">
    /// The <see cref="BlobUploadModel" />.
    /// </param>
    /// <returns>
    /// The <see cref="Task{String}"/>.
    /// </returns>
    /// <remarks>
    /// Gets the content of the blob as a string.
    /// </remarks>
    Task<string> GetBlobAsStringByUriAsync(BlobUploadModel blobUploadModel);

    /// <summary>
    /// Gets the blob file name with the path
    /// </summary>
    /// <param name="blobUploadModel">
    /// The <see cref="BlobUploadModel" />.
    /// </param>
    /// <returns>
    /// The <see cref="string"/>.
    /// </returns>
    string GetBlobNameAndPath(BlobUploadModel blobUploadModel);
}
