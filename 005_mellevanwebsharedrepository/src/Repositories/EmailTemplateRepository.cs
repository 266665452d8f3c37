/*
 * Downloads e-mail template blobs from the "email-templates" container and returns their content
 * as a byte array or as a string. Both public methods share one helper. It copies the template's
 * file name, subfolder path and web user id into a BlobUploadModel, gets a client from the blob
 * service and downloads the whole blob into memory. The connection string and container name are
 * set in the constructor and not changed afterwards.
 */
using core.repositories.Interfaces;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.models.Email;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Threading.Tasks;
using Azure.Storage.Blobs.Models;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// Reads e-mail templates from the "email-templates" container using the selrerioWebBlobStorage
/// connection string; it only downloads and never writes.
/// </summary>
public class EmailTemplateRepository : IEmailTemplateRepository
{
    private IBlobRepositoryService _blobRepositoryService { get; set; }
    private string _connectionString { get; set; }
    private string? _containerName { get; set; }

    public EmailTemplateRepository(IOptions<ConnectionStringsModel> connectionStringsModel, IBlobRepositoryService blobRepositoryService)
    {
        _connectionString = connectionStringsModel.Value.selrerioWebBlobStorage;
        _blobRepositoryService = blobRepositoryService;
        _containerName = "email-templates";
    }

    public async Task<byte[]> GetFileContentsAsync(EmailTemplateModel emailTemplateModel)
    {
        var blobDownloadResult = await GetBlobDownloadResultAsync(emailTemplateModel);

        // ToArray copies the downloaded BinaryData into a new byte array for the caller.
        return blobDownloadResult.Content.ToArray();
    }

    public async Task<string> GetFileContentsAsStringAsync(EmailTemplateModel emailTemplateModel)
    {
        var blobDownloadResult = await GetBlobDownloadResultAsync(emailTemplateModel);

        // BinaryData.ToString decodes the bytes as UTF-8, so a template saved in another encoding
        // will not read correctly as text.
        return blobDownloadResult.Content.ToString();
    }

    private async Task<BlobDownloadResult> GetBlobDownloadResultAsync(EmailTemplateModel emailTemplateModel)
    {
        var blobUploadModel = CreateBlobUploadModel(emailTemplateModel);
        var blobClient = await _blobRepositoryService.GetBlobClientAsync(blobUploadModel);

        // DownloadContentAsync buffers the entire blob in memory; if the blob does not exist the
        // Azure SDK throws a RequestFailedException rather than returning empty content.
        var blobDownloadResult = await blobClient.DownloadContentAsync();

        return blobDownloadResult;
    }

    /// <summary>
    /// The upload model is reused here only to locate the blob; the template's subfolder path and
    /// WebUserId go to the blob service unchanged, and it builds the final path from them.
    /// </summary>
    private BlobUploadModel CreateBlobUploadModel(EmailTemplateModel emailTemplateModel)
    {
        return new BlobUploadModel
        {
            ConnectionString = _connectionString,
            ContainerName = _containerName,
            FileName = emailTemplateModel.FileName,
            SubFolderPath = emailTemplateModel.SubfolderPath,
            WebUserId = emailTemplateModel.WebUserId
        };
    }
}
