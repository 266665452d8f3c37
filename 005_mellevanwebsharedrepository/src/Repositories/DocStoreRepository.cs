/*
 * Saves DocStore records, lists the distinct category names found in both DocStore and
 * EntityDocStore rows, and uploads resource files to blob storage. An upload names the blob from
 * the resource id plus an extension looked up from the MIME type. It then builds a BlobUploadModel
 * for the "resources" subfolder with the connection string read in the constructor, writes the
 * bytes through a client from the blob service, and returns that blob's URI as a string.
 */
using AutoMapper;
using core.extensions.DataTypes;
using core.repositories.Interfaces;
using HeyRed.Mime;
using LinqToDB;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using mellevan.web.shared.models.Configuration;
using Microsoft.Extensions.Options;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// Stores document records and uploads resource files to blob storage under the "resources"
/// subfolder, using the selrerioOldBlobStorage connection string.
/// </summary>
public class DocStoreRepository : BaseAppRepository<DocStore>, IDocStoreRepository
{
    private const string _resourceSubFolder = "resources";

    private IBlobRepositoryService _blobRepositoryService;
    private string _connectionString;

    public DocStoreRepository(IAppDataConnection appDataConnection, IOptions<ConnectionStringsModel> connectionStringsModel, IBlobRepositoryService blobRepositoryService) : base(appDataConnection)
    {
        _connectionString = connectionStringsModel.Value.selrerioOldBlobStorage;
        _blobRepositoryService = blobRepositoryService;
    }

    public async Task InsertAsync(DocStore docStore)
    {
        await _appDataConnection.InsertAsync(docStore);
    }

    public async Task<IEnumerable<string>> GetDocStoreCategoriesAsync()
    {
        // Each query drops null categories and removes duplicates in the database, so only two
        // short lists come back to be merged in memory.
        var docStoreCategories = await _appDataConnection.DocStores.Where(docStore => docStore.Category != null).Select(docStore => docStore.Category).Distinct().ToListAsync();
        var entityStoreCategories = await _appDataConnection.EntityDocStores.Where(entityDocStore => entityDocStore.Category != null).Select(entityDocStore => entityDocStore.Category).Distinct().ToListAsync();

        // Union removes duplicates across the two lists with ordinary case-sensitive string
        // equality, so {"A","B"} and {"B","C"} give A, B, C, while "Plans" and "plans" both stay.
        return docStoreCategories.Union(entityStoreCategories).Distinct();
    }

    public async Task<string> UploadAsync(Guid resourceId, byte[] fileContents, string mimeType)
    {
        // GetExtension returns the extension without a leading dot, which is why the format string
        // below adds one; "application/pdf" gives "pdf".
        var fileExtension = MimeTypesMap.GetExtension(mimeType);
        // The Guid uses its default hyphenated format, so the name looks like "<guid>.pdf".
        var fileName = $"{resourceId.ToString()}.{fileExtension}";

        var uploadBlobModel = CreateBlobUploadModel(fileName);

        var blobClient = await _blobRepositoryService.GetBlobClientAsync(uploadBlobModel);

        var binaryData = new BinaryData(fileContents);
        // With overwrite set, uploading again for the same resource id and MIME type replaces the
        // stored blob instead of failing.
        await blobClient.UploadAsync(binaryData, overwrite: true);

        // The client's URI addresses the blob just written, and this string is what callers keep
        // as the file location.
        var fileUrl = $"{blobClient.Uri}";

        return fileUrl;
    }

    private BlobUploadModel CreateBlobUploadModel(string fileName)
    {
        // ContainerName is left unset and WebUserId is null, unlike the e-mail template model, so
        // where the blob lands is decided by the blob service from the connection string,
        // subfolder and file name alone.
        return new BlobUploadModel
        {
            ConnectionString = _connectionString,
            FileName = fileName,
            SubFolderPath = _resourceSubFolder,
            WebUserId = null
        };
    }

}
