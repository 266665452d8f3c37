/*
 * Builds Azure blob clients for uploads and reads a blob's text from its full URI. When the model
 * has no container name, the lowercased configured instance name from the constructor is used.
 * Both public async methods create the container if it is missing before using it. Blob names are
 * built from an optional subfolder, the web user id and the file name.
 */
using Azure.Storage.Blobs;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Services.Interfaces;
using Microsoft.Extensions.Options;

namespace mellevan.web.shared.repository.Services;

public class BlobRepositoryService : IBlobRepositoryService
{
    private string _customerContainerName;

    public BlobRepositoryService(IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel)
    {
        // A missing settings object, value or instance name gives an empty container name instead
        // of a null.
        _customerContainerName = serverApplicationSettingsModel?.Value?.InstanceName?.ToLower() ?? string.Empty;
    }

    public async Task<BlobClient> GetBlobClientAsync(BlobUploadModel blobUploadModel) {
        var blobContainerClient = new BlobContainerClient(blobUploadModel.ConnectionString,
            blobUploadModel.ContainerName ?? _customerContainerName);
        await blobContainerClient.CreateIfNotExistsAsync();

        string fileName = GetBlobNameAndPath(blobUploadModel);
        return blobContainerClient.GetBlobClient(fileName);
    }

    public async Task<string> GetBlobAsStringByUriAsync(BlobUploadModel blobUploadModel) {
        if (string.IsNullOrWhiteSpace(blobUploadModel.ConnectionString)) {
            throw new ArgumentException("ConnectionString cannot be null");
        }
        if (string.IsNullOrWhiteSpace(blobUploadModel.FileName)) {
            throw new ArgumentException("FileName cannot be null");
        }

        // This writes into the caller's model, replacing any ContainerName it had with the
        // container segment parsed from the URI.
        blobUploadModel.ContainerName = GetContainerNameFromUri(blobUploadModel.FileName);
        var blobContainerClient = new BlobContainerClient(blobUploadModel.ConnectionString,
            blobUploadModel.ContainerName ?? _customerContainerName);

        await blobContainerClient.CreateIfNotExistsAsync();
        string fileName = GetBlobVirtualPathFromUri(blobUploadModel.FileName);
        var resp = await blobContainerClient.GetBlobClient(fileName).DownloadContentAsync();

        return resp.Value.Content.ToString();
    }

    private string GetContainerNameFromUri(string blobUri) {
        return blobUri.Split("/", 5)[3];
    }

    private string GetBlobVirtualPathFromUri(string blobUri) {
        // Index 4 keeps every later slash, so nested paths such as "a/b.txt" stay whole.
        return blobUri.Split("/", 5)[4];
    }

    public string GetBlobNameAndPath(BlobUploadModel blobUploadModel) {
        var fileName = string.Empty;
        // A subfolder takes precedence and leaves out the user id. Without one, WebUserId 42 and
        // "a.pdf" give "42/a.pdf".
        if (blobUploadModel.WebUserId != null) {
            if (!String.IsNullOrWhiteSpace(blobUploadModel.SubFolderPath)) {
                fileName = GetSubfolderAndFilePath(blobUploadModel.SubFolderPath, blobUploadModel.FileName);
            } else {
                fileName = $"{blobUploadModel.WebUserId}/{blobUploadModel.FileName}";
            }
        } else {
            if (!String.IsNullOrWhiteSpace(blobUploadModel.SubFolderPath)) {
                fileName = GetSubfolderAndFilePath(blobUploadModel.SubFolderPath, blobUploadModel.FileName);
            } else {
                fileName = blobUploadModel.FileName ?? string.Empty;
            }
        }

        return fileName;
    }

    private string GetSubfolderAndFilePath(string subFolderPath, string fileName) {
        string result = default;

        // Both "docs/" and "docs" with "a.pdf" give "docs/a.pdf", with no doubled slash.
        if (subFolderPath.EndsWith('/')) {
            result = subFolderPath + fileName;
        } else {
            result = subFolderPath + "/" + fileName;
        }

        return result;
    }
}
