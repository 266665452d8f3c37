/*
 * Supports only creating DocStore records. It can also list category strings and upload raw bytes
 * with a MIME type under a resource id, which returns a string.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IDocStoreRepository :
    IRepositoryCreate<DocStore>
{
    Task<IEnumerable<string>> GetDocStoreCategoriesAsync();
    Task<string> UploadAsync(Guid resourceId, byte[] fileContents, string mimeType);
}
