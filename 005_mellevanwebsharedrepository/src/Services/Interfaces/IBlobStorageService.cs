/*
 * Sets out blob operations driven by a BlobUploadModel, which can come from
 * CreateBlobUploadModelAsync. With that model a caller resolves the blob client and name path,
 * then uploads bytes, downloads, reads the blob as a string or deletes it. Alongside sit lookups
 * of storage path and extension by entity name, and reservation of blob URIs for a request against
 * a given connection string.
 */
using mellevan.shared.models.blobstorage;
using mellevan.web.shared.models.BlobStorage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;

namespace mellevan.web.shared.repository.Services.Interfaces
{
    public interface IBlobStorageService
    {
        Task<BlobClient> GetBlobClientAsync(BlobUploadModel blobUploadModel);
        string GetBlobNameAndPath(BlobUploadModel blobUploadModel);
        Task<string> GetBlobAsStringByUriAsync(BlobUploadModel blobUploadModel);
        Task<BlobReservationResponseModel> ReserveBlobUris(string blobConnectionString, BlobReservationRequestModel blobReservationRequestModel);
        Task<string> GetPathByEntityNameAsync(string entityName);
        Task<string> GetExtensionByEntityNameAndExtensionAsync(string entityName, string extension);
        /// <summary>
        /// This works on plain strings, with no model or storage call, so it is the one synchronous
        /// path helper besides GetBlobNameAndPath.
        /// </summary>
        string GetSubfolderAndFilePath(string subFolderPath, string fileName);
        Task<BlobUploadModel> CreateBlobUploadModelAsync(string connectionString, string? containerName = null, string? fileName = null, string? subFolderPath = null, Guid? webUserId = null);
        /// <summary>
        /// The overwrite flag is passed in by the caller on each upload.
        /// </summary>
        Task<string> UploadAsync(BlobUploadModel blobUploadModel, byte[] fileContents, bool overwrite);
        Task<BlobDownloadResult> DownloadAsync(BlobUploadModel blobUploadModel);
        /// <summary>
        /// Unless the caller passes another option, the snapshot option sent with the delete is
        /// None.
        /// </summary>
        Task DeleteIfExistsAsync(BlobUploadModel blobUploadModel, DeleteSnapshotsOption deleteSnapshotsOption = DeleteSnapshotsOption.None);
    }
}
