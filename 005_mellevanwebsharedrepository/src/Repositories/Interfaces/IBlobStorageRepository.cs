/*
 * Sets out blob storage operations that work on Azure SDK clients handed in by the caller. It also
 * builds an upload model from a connection string and optional container, file, subfolder and
 * user.
 */
using mellevan.web.shared.models.BlobStorage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;

namespace mellevan.web.shared.repository.Repositories.Interfaces
{
    public interface IBlobStorageRepository
    {
        Task CreateIfNotExistsAsync(BlobContainerClient blobContainerClient);
        Task<BlobDownloadResult> DownloadContentAsync(BlobClient blobClient);
        BlobClient GetBlobClient(BlobContainerClient blobContainerClient, string blobNameAndPath);
        Task<BlobUploadModel> CreateBlobUploadModelAsync(string connectionString, string? containerName = null, string? fileName = null, string? subFolderPath = null, Guid? webUserId = null);
    }
}
