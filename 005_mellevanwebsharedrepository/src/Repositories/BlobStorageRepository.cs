/*
 * Thin wrappers over the Azure Blob Storage client, so callers reach containers and blobs only
 * through the repository interface. A BlobClient is taken from a container client, containers can
 * be created on demand, and content is downloaded whole. The upload model is only assembled here
 * and nothing is sent.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;
public class BlobStorageRepository : IBlobStorageRepository
{
    public async Task CreateIfNotExistsAsync(BlobContainerClient blobContainerClient)
    {
        // Completes without error when the container already exists, so repeated calls are
        // harmless.
        await blobContainerClient.CreateIfNotExistsAsync();
    }

    public async Task<BlobDownloadResult?> DownloadContentAsync(BlobClient blobClient)
    {
        // Awaiting gives a Response wrapper, which converts implicitly to the BlobDownloadResult
        // it carries.
        return await blobClient.DownloadContentAsync();
    }

    public BlobClient GetBlobClient(BlobContainerClient blobContainerClient, string blobNameAndPath)
    {
        return blobContainerClient.GetBlobClient(blobNameAndPath);
    }

    public Task<BlobUploadModel> CreateBlobUploadModelAsync(string connectionString, string? containerName = null, 
        string? fileName = null, string? subFolderPath = null, Guid? webUserId = null)
    {
        // Performs no I/O or validation: the arguments are copied into a new model and returned as
        // an already completed task.
        return Task.FromResult(new BlobUploadModel
        {
            ConnectionString = connectionString,
            ContainerName = containerName,
            FileName = fileName,
            SubFolderPath = subFolderPath,
            WebUserId = webUserId
        });
    }       
}
