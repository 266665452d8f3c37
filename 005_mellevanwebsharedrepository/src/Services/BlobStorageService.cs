/*
 * Builds Azure Blob Storage clients, blob names and shared access URIs for uploading, downloading,
 * deleting and reserving blobs. Each operation builds a BlobContainerClient from a connection
 * string and a container name. When no container name is supplied, it falls back to the lowercased
 * instance name read from settings at construction. It then asks the repository to create the
 * container if it is missing, and derives the blob name either from the upload model or from an
 * entity name. ReserveBlobUris joins an entity folder prefix, a request id and an extension, and
 * writes read/write SAS URIs back onto the request objects before mapping them into the response.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Sas;

using AutoMapper;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using mellevan.shared.models.blobstorage;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;

using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Services
{
    public class BlobStorageService : IBlobStorageService
    {
        private readonly IBlobStorageRepository _blobStorageRepository;
        /// <summary>
        /// Fallback container name, fixed for the lifetime of the service; used whenever a model
        /// gives no container name, and always used by ReserveBlobUris.
        /// </summary>
        private readonly string _customerContainerName;

        private readonly IMapper _mapper;
        private readonly ILogger<BlobStorageService> _logger;

        public BlobStorageService(
            IBlobStorageRepository blobStorageRepository,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            IMapper mapper,
            ILogger<BlobStorageService> logger)

        {
            _blobStorageRepository = blobStorageRepository;
            // Lowercased because Azure container names may contain only lowercase letters; the
            // null-conditional chain yields an empty string when the options, their value or the
            // instance name is null.
            _customerContainerName = serverApplicationSettingsModel?.Value?.InstanceName?.ToLower() ?? string.Empty;
            _mapper = mapper;
            _logger = logger;
        }

        /// <summary>
        /// Shared by UploadAsync, DownloadAsync and DeleteIfExistsAsync, so even a download or
        /// delete creates the container when it is absent. Only a null ContainerName falls back to
        /// the settings name; an empty string is passed through as is.
        /// </summary>
        public async Task<BlobClient> GetBlobClientAsync(BlobUploadModel blobUploadModel)
        {
            var blobContainerClient = new BlobContainerClient(blobUploadModel.ConnectionString, blobUploadModel.ContainerName ?? _customerContainerName);
            await _blobStorageRepository.CreateIfNotExistsAsync(blobContainerClient);

            var blobName = GetBlobNameAndPath(blobUploadModel);

            return _blobStorageRepository.GetBlobClient(blobContainerClient, blobName);
        }

        /// <summary>
        /// Get the file content from a full blob uri string.
        /// Calling this creates a container based on the full blob uri
        /// </summary>
        /// <param name="blobUploadModel"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        public async Task<string> GetBlobAsStringByUriAsync(BlobUploadModel blobUploadModel)
        {
            if (string.IsNullOrWhiteSpace(blobUploadModel.ConnectionString))
            {
                throw new ArgumentException("ConnectionString cannot be null");
            }

            if (string.IsNullOrWhiteSpace(blobUploadModel.FileName))
            {
                throw new ArgumentException("FileName cannot be null");
            }

            blobUploadModel.ContainerName = GetContainerNameFromUri(blobUploadModel.FileName);

            var blobContainerClient = new BlobContainerClient(blobUploadModel.ConnectionString, blobUploadModel.ContainerName ?? _customerContainerName);
            await _blobStorageRepository.CreateIfNotExistsAsync(blobContainerClient);

            // Splitting with a limit of five keeps the remaining slashes in the last piece, so the
            // same example yields "a/b.json" as the blob name inside the container.
            var fileName = GetBlobVirtualPathFromUri(blobUploadModel.FileName);

            var blobClient = _blobStorageRepository.GetBlobClient(blobContainerClient, fileName);

            var result = await _blobStorageRepository.DownloadContentAsync(blobClient);

            // BinaryData.ToString decodes the downloaded bytes as UTF-8 text.
            return result.Content.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Mutates the incoming request: each blob request whose client can sign gets its BlobUri
        /// set, and the whole request is then mapped to the response. Requests whose client cannot
        /// generate a SAS keep whatever BlobUri they already had. The container always comes from
        /// settings, not from the request.
        /// </summary>
        public async Task<BlobReservationResponseModel> ReserveBlobUris(string blobConnectionString, BlobReservationRequestModel blobReservationRequestModel)
        {
            var blobContainerClient = new BlobContainerClient(blobConnectionString, _customerContainerName);
            await _blobStorageRepository.CreateIfNotExistsAsync(blobContainerClient);
            // Reapplied on every call, so the container stays private and blobs are reachable only
            // through the generated SAS URIs.
            await blobContainerClient.SetAccessPolicyAsync(PublicAccessType.None);

            foreach (var blobReservationEntityRequestModel in blobReservationRequestModel.EntityRequests)
            {
                var path = await GetPathByEntityNameAsync(blobReservationEntityRequestModel.EntityName);

                foreach (var blobReservationUriRequestModel in blobReservationEntityRequestModel.BlobRequests)
                {
                    var ext = await GetExtensionByEntityNameAndExtensionAsync(blobReservationEntityRequestModel.EntityName, blobReservationUriRequestModel.Extension);

                    // For entity "JobTask" with Id 42 and no extension, the path and extension
                    // lookups give "jobtasks/42.jpg"; with extension "pdf" it becomes
                    // "jobtasks/42.pdf".
                    var blobName = path + blobReservationUriRequestModel.Id + ext;

                    var blobClient = blobContainerClient.GetBlobClient(blobName);

                    // The start time is set five minutes in the past, so that small clock
                    // differences between this server and the storage service do not make a fresh
                    // token not yet valid. The URI stays usable for 90 days.
                    var sasBuilder = new BlobSasBuilder()
                    {
                        StartsOn = DateTime.UtcNow.AddMinutes(-5),
                        ExpiresOn = DateTime.UtcNow.AddDays(90),
                        BlobContainerName = _customerContainerName,
                        BlobName = blobName
                    };

                    // Grants only read and write, which lets the holder upload to and fetch this
                    // one blob but not list or delete.
                    sasBuilder.SetPermissions(BlobAccountSasPermissions.Read | BlobAccountSasPermissions.Write);

                    // Check whether this BlobClient object has been authorized with Shared Key.
                    if (blobClient.CanGenerateSasUri)
                    {
                        // Create a shared access URI for the blob that's valid for 90 days.
                        blobReservationUriRequestModel.BlobUri = blobClient.GenerateSasUri(sasBuilder).AbsoluteUri;
                    }
                }
            }

            return _mapper.Map<BlobReservationResponseModel>(blobReservationRequestModel);
        }

        /// <summary>
        /// Returns a path for the blob store to organize the blob containers.
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        public async Task<string> GetPathByEntityNameAsync(string entityName)
        {
            // Matching is case-insensitive through ToUpper; a null entityName throws
            // NullReferenceException. The method contains no await and completes synchronously.
            switch (entityName.ToUpper())
            {
                case "QXAUDITINTERNAL":
                    return "audintsigs/";

                case "QXAUDITEXTERNAL":
                    return "audextsigs/";

                case "JOBINTERNAL":
                    return "jobintsigs/";

                case "JOBEXTERNAL":
                    return "jobextsigs/";

                case "QXAUDITQUESTION":
                    return "answers/";

                case "QXAUDITQUESTIONANSWER":
                    return "qaqanswers/";

                case "JOBPHOTOBEFORE":
                    // Before and after job photos share one folder, so their names are kept apart
                    // only by the request Id.
                    return "jobphotos/";

                case "JOBPHOTOAFTER":
                    return "jobphotos/";

                case "JOBREJECTPHOTO":
                    return "jobrejectphotos/";

                case "JOBTASK":
                    return "jobtasks/";

                case "QXAUDITGRIDROWVALUE":
                    return "audgridrows/";

                case "QXAUDITGRIDCELL":
                    return "audgridcells/";

                case "QXAUDITGRIDCELLANSWER":
                    return "audgridcellanswers/";

                case "JOBEXPENSE":
                    return "jobexpenses/";

                case "LOGS":
                    return "logs/";

                case "BLOBSTORE":
                    return "blobstores/";

                case "OUTBOX":
                    return "outboxes/";
                case "QXAUDITQUESTIONNOTES":
                    return "qaqnotes/";
                case "QXAUDITQUESTIONNEXTSTEPS":
                    return "qaqnextsteps/";
                case "QXAUDITQUESTIONPHOTO":
                    return "qaqphoto/";
                case "QXAUDITQUESTIONREASON":
                    return "qaqreason/";
                case "QXAUDITQUESTIONPRIORITY":
                    return "qaqpriority/";
                case "QXAUDITQUESTIONCOMMENTS":
                    return "qaqcomments/";
                case "SCHEDULEDUNIT":
                    return "scheduledunitsigs/";
            }
            // Unrecognised entities are logged rather than rejected, and their blobs are collected
            // under "unknown/".
            _logger.LogInformation($"{nameof(GetPathByEntityNameAsync)}: Parameter {nameof(entityName)} with the value {entityName} is unhandled");
            return "unknown/";
        }

        public async Task<string> GetExtensionByEntityNameAndExtensionAsync(string entityName, string extension)
        {
            // A caller-supplied extension always wins over the entity default, and a missing
            // leading dot is added: "png" becomes ".png", while ".PNG" is kept as given. Null or
            // empty falls through to the entity defaults.
            if (extension != null && extension != string.Empty)
            {
                if (!extension.StartsWith("."))
                {
                    extension = "." + extension;
                }
                return extension;
            }

            // Entities that have a folder in GetPathByEntityNameAsync but no case here, such as
            // QXAUDITQUESTIONANSWER, reach the fallback below and get an empty extension.
            switch (entityName.ToUpper())
            {
                case "QXAUDITINTERNAL":
                case "QXAUDITEXTERNAL":
                case "JOBINTERNAL":
                case "JOBEXTERNAL":
                case "SCHEDULEDUNIT":
                    return ".png";

                case "QXAUDITQUESTION":
                case "JOBPHOTOBEFORE":
                case "JOBPHOTOAFTER":
                case "JOBREJECTPHOTO":
                case "JOBTASK":
                case "QXAUDITGRIDROWVALUE":
                case "QXAUDITGRIDCELL":
                case "QXAUDITGRIDCELLANSWER":
                case "JOBEXPENSE":
                case "QXAUDITQUESTIONNOTES":
                case "QXAUDITQUESTIONNEXTSTEPS":
                case "QXAUDITQUESTIONPHOTO":
                case "QXAUDITQUESTIONREASON":
                case "QXAUDITQUESTIONPRIORITY":
                case "QXAUDITQUESTIONCOMMENTS":
                    return ".jpg";

                case "LOGS":
                case "BLOBSTORE":
                case "OUTBOX":
                    return ".json";
            }
            _logger.LogInformation($"{nameof(GetExtensionByEntityNameAndExtensionAsync)}: Parameter {nameof(entityName)} with the value {entityName} is unhandled");
            // An empty result leaves the blob name as path plus Id with no extension.
            return string.Empty;
        }

        private string GetContainerNameFromUri(string blobUri)
        {
            var uriSegments = blobUri.Split('/');

            return uriSegments[3];
        }

        private string GetBlobVirtualPathFromUri(string blobUri)
        {
            var uriSegments = blobUri.Split('/', 5);

            return uriSegments[4];
        }

        /// <summary>
        /// A subfolder takes priority in both branches, so WebUserId is used only when there is no
        /// subfolder. For example, WebUserId set, no subfolder and FileName "a.pdf" gives
        /// "{WebUserId}/a.pdf". Without a WebUserId, a null FileName gives an empty name.
        /// </summary>
        public string GetBlobNameAndPath(BlobUploadModel blobUploadModel)
        {
            if (blobUploadModel.WebUserId.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(blobUploadModel.SubFolderPath))
                {
                    return GetSubfolderAndFilePath(blobUploadModel.SubFolderPath, blobUploadModel.FileName);
                }
                return $"{blobUploadModel.WebUserId}/{blobUploadModel.FileName}";
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(blobUploadModel.SubFolderPath))
                {
                    return GetSubfolderAndFilePath(blobUploadModel.SubFolderPath, blobUploadModel.FileName);
                }
                return blobUploadModel.FileName ?? "";
            }
        }

        public string GetSubfolderAndFilePath(string subFolderPath, string fileName)
        {
            // Avoids a doubled separator: both "docs" and "docs/" with "a.pdf" give "docs/a.pdf".
            // A null subFolderPath throws, which is why callers first check it with
            // IsNullOrWhiteSpace.
            if (subFolderPath.EndsWith('/'))
            {
                return subFolderPath + fileName;
            }
            else
            {
                return subFolderPath + "/" + fileName;
            }
        }

        public async Task<BlobUploadModel> CreateBlobUploadModelAsync(string connectionString, string containerName = null, string fileName = null, string subFolderPath = null, Guid? webUserId = null)
        {
            // Building the model is left entirely to the repository; this service adds nothing.
            return await _blobStorageRepository.CreateBlobUploadModelAsync(connectionString, containerName, fileName, subFolderPath, webUserId);
        }

        public async Task<string> UploadAsync(BlobUploadModel blobUploadModel, byte[] fileContents, bool overwrite)
        {
            var blobClient = await GetBlobClientAsync(blobUploadModel);
            var binaryData = new BinaryData(fileContents);
            // With overwrite false, the storage service rejects the upload when the blob already
            // exists, and the SDK surfaces this as an exception.
            await blobClient.UploadAsync(binaryData, overwrite);
            // The returned URI carries no SAS token, so it is only readable by clients with their
            // own access to the account.
            return blobClient.Uri.ToString();
        }

        public async Task<BlobDownloadResult> DownloadAsync(BlobUploadModel blobUploadModel)
        {
            var blobClient = await GetBlobClientAsync(blobUploadModel);

            if (await blobClient.ExistsAsync())
            {
                return await blobClient.DownloadContentAsync();
            }

            // A missing blob yields null rather than an exception, so callers must check the
            // result.
            return null;
        }

        public async Task DeleteIfExistsAsync(BlobUploadModel blobUploadModel, DeleteSnapshotsOption deleteSnapshotsOption = DeleteSnapshotsOption.None)
        {
            var blobClient = await GetBlobClientAsync(blobUploadModel);

            // With the default None option, the service refuses to delete a blob that has
            // snapshots; pass IncludeSnapshots or OnlySnapshots for such blobs.
            await blobClient.DeleteIfExistsAsync(deleteSnapshotsOption);
        }
    }
}
