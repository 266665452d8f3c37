using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IWebUserPermissionRepository"/>
/// </summary>
public interface IWebUserPermissionRepository :
    IRepositoryRead<WebUserPermission, Guid>,
    IRepositoryCreate<WebUserPermission>,
    IRepositoryUpdate<WebUserPermission>,
    IRepositoryDelete<WebUserPermission, Guid>,
    IRepositoryCreateReadUpdateDelete<WebUserPermission, Guid>
{
    /// <summary>
    /// Gets the <see cref="WebUserPermission" /> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="webUserId">The <see cref="Guid" /> of the <see cref="WebUserPermission" /> <see cref="WebUser" /> Id.</param>
    Task<WebUserPermission> GetByWebUserIdAsync(Guid webUserId);

    /// <summary>
    /// Gets the <see cref="WebUserPermission" /> by a read only operation for a specific entity.
    /// </summary>
    /// <param name="name"><see cref="WebUserPermission" />.Name</param>
    Task<WebUserPermission> GetByNameAsync(string name);
}
