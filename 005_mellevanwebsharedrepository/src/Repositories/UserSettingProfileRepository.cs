/*
 * Stores each user's setting profile file as a blob in Azure Blob Storage, using a connection
 * string read from configuration when the repository is built. Every operation first turns the
 * profile into a BlobUploadModel through CreateBlobUploadModel, combining its file name, subfolder
 * path and web user id with that connection string. It then asks the blob repository service for a
 * BlobClient at that location. Reads check that the blob exists before downloading it. Inserts
 * share the overwriting upload of updates, so writing the same location twice replaces the earlier
 * contents.
 */
using Azure;
using Azure.Storage.Blobs;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class UserSettingProfileRepository : IUserSettingProfileRepository
    {
        private readonly IBlobRepositoryService _blobRepositoryService;
        private readonly string _connectionString;

        public UserSettingProfileRepository(
            IOptions<ConnectionStringsModel> connectionStringsModel,
            IBlobRepositoryService blobRepositoryService)
        {
            // IOptions supplies a fixed value, so the connection string is captured once for this
            // instance.
            _connectionString = connectionStringsModel.Value.selrerioProfileBlobStorage;
            _blobRepositoryService = blobRepositoryService;
        }

        public async Task<byte[]> GetFileContentsAsync(UserSettingProfileModel userSettingProfileModel)
        {
            var blobUploadModel = CreateBlobUploadModel(userSettingProfileModel);

            BlobClient blobClient = await _blobRepositoryService.GetBlobClientAsync(blobUploadModel);

            Response<bool> blobExistsResult = await blobClient.ExistsAsync();
            // A missing blob yields null rather than an exception, so callers must check for null
            // before using the bytes.
            if (blobExistsResult.Value is false) return null;

            // DownloadContentAsync buffers the whole blob in memory, which suits small profile
            // files.
            Response<Azure.Storage.Blobs.Models.BlobDownloadResult> response = await blobClient.DownloadContentAsync();

            return response.Value.Content.ToArray();
        }

        public async Task InsertAsync(UserSettingProfileModel userSettingProfileModel)
        {
            // Insert and update follow one path; because the upload overwrites, inserting an
            // existing profile replaces it instead of failing.
            await UpdateAsync(userSettingProfileModel);
        }

        public Task InsertAsync(IEnumerable<UserSettingProfileModel> userSettingProfileModels)
        {
            throw new NotImplementedException();
        }

        public async Task UpdateAsync(UserSettingProfileModel userSettingProfileModel)
        {
            var blobUploadModel = CreateBlobUploadModel(userSettingProfileModel);

            BlobClient blobClient = await _blobRepositoryService.GetBlobClientAsync(blobUploadModel);

            var blobBinaryData = new BinaryData(userSettingProfileModel.FileContents);

            // With overwrite set, the upload succeeds whether or not the blob already exists.
            await blobClient.UploadAsync(blobBinaryData, overwrite: true);
        }

        public async Task DeleteAsync(UserSettingProfileModel userSettingProfileModel)
        {
            var blobUploadModel = CreateBlobUploadModel(userSettingProfileModel);

            BlobClient blobClient = await _blobRepositoryService.GetBlobClientAsync(blobUploadModel);

            // Deletes the blob together with any snapshots it has
            await blobClient.DeleteIfExistsAsync(
                 Azure.Storage.Blobs.Models.DeleteSnapshotsOption.IncludeSnapshots);
        }

        /// <summary>
        /// Only the location fields and the connection string are copied here; how they map to a
        /// container and blob name is decided by the blob repository service.
        /// </summary>
        private BlobUploadModel CreateBlobUploadModel(UserSettingProfileModel userSettingProfileModel)
        {
            return new BlobUploadModel()
            {
                ConnectionString = _connectionString,
                FileName = userSettingProfileModel.FileName,
                SubFolderPath = userSettingProfileModel.SubfolderPath,
                WebUserId = userSettingProfileModel.WebUserId
            };
        }
    }
}
