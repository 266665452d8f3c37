/*
 * Provides Guid-keyed CRUD over client portals. It adds lookups by login path, by portal user id
 * and by id, an existence check by login path, and a logo fetch from a URI that returns a string.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IClientPortalRepository :
    IRepositoryCreateReadUpdateDelete<ClientPortal, Guid>
{
    Task<ClientPortal> GetByLoginPathAsync(string loginPath);

    Task<bool> ClientPortalExistsAsync(string loginPath);

    Task<string> GetClientPortalLogoAsync(string logoUri);

    Task<ClientPortal> GetClientPortalByClientPortalUserIdAsync(Guid clientPortalUserId);

    Task<ClientPortal> GetClientPortalByIdAsync(Guid id);
}
