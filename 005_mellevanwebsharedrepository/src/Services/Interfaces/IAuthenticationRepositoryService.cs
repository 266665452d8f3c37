using mellevan.web.shared.models.Authentication;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.shared.repository.Services.Interfaces;

/// <summary>
/// <inheritdoc cref="IAuthenticationRepositoryService" />
/// </summary>
public interface IAuthenticationRepositoryService
{
    /// <summary>
    /// Adds a <see cref="WebUserModel"/> to the database.
    /// <br />
    /// The <see cref="WebUserModel"/> is added using the <see cref="IWebUserRepository"/>.
    /// </summary>
    /// <param name="webUserModel">
    /// <see cref="WebUserModel"/>
    /// </param>
    Task CreateUserAsync(WebUserModel webUserModel);

    /// <summary>
    /// Updates a <see cref="WebUserModel"/> in the database.
    /// <br />
    /// The <see cref="WebUserModel"/> is updated using the <see cref="IWebUserRepository"/>.
    /// </summary>
    /// <param name="webUserModel">
    /// <see cref="WebUserModel"/>
    /// </param>
    Task UpdateUserAsync(WebUserModel webUserModel);

    /// <summary>
    /// Deletes a <see cref="WebUserModel"/> from the database.
    /// <br />
    /// The <see cref="WebUserModel"/> is deleted using the <see cref="IWebUserRepository"/>.
    /// </summary>
    /// <param name="webUserModel">
    /// <see cref="WebUserModel"/>
    /// </param>
    Task DeleteUserAsync(WebUserModel webUserModel);

    /// <summary>
    /// Gets a <see cref="WebUserModel"/> based on <see cref="WebUserModel"/> id.
    /// <br />
    /// The Gets <see cref="WebUserModel"/> from the <see cref="IWebUserRepository"/>.
    /// </summary>
    /// <param name="id">The id of the <see cref="WebUserModel"/></param>
    /// <return>
    /// The <see cref="WebUserModel"/>
    /// </return>
    Task<WebUserModel> GetUserByIdAsync(Guid id);

    /// <summary>
    /// Gets a <see cref="WebUserModel"/> based on <see cref="WebUserModel"/> name.
    /// <br />
    /// The Gets <see cref="WebUserModel"/> from the <see cref="IWebUserRepository"/>.
    /// </summary>
    /// <param name="name">The name of the <see cref="WebUserModel"/></param>
    /// <return>
    /// The <see cref="WebUserModel"/>
    /// </return>
    Task<WebUserModel> GetUserByNameAsync(string name);

    /// <summary>
    /// Add <see cref="WebUserPermissionModel" /> to the database using <see cref="IWebUserPermissionRepository" />
    /// </summary>
    /// <param name="webUserPermissionModel">
    /// <see cref="WebUserPermissionModel" />
    /// </param>
    Task CreateWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel);

    /// <summary>
    /// Update <see cref="WebUserPermissionModel" /> in the database using <see cref="IWebUserPermissionRepository" />
    /// </summary>
    /// <param name="webUserPermissionModel">
    /// <see cref="WebUserPermissionModel" />
    /// </param>
    Task UpdateWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel);

    /// <summary>
    /// Delete <see cref="WebUserPermissionModel" /> from the database using <see cref="IWebUserPermissionRepository" />
    /// </summary>
    /// <param name="webUserPermissionModel">
    /// <see cref="WebUserPermissionModel" />
    /// </param>
    Task DeleteWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel);

    /// <summary>
    /// Gets a <see cref="WebUserPermissionModel"/> based on <see cref="WebUserPermissionModel"/> id.
    /// <br />
    /// Gets <see cref="WebUserPermissionModel"/> using <see cref="IWebUserPermissionRepository" />
    /// </summary>
    /// <param name="id">The id of the <see cref="WebUserPermissionModel"/></param>
    /// <return>
    /// The <see cref="WebUserPermissionModel"/>
    /// </return>
    Task<WebUserPermissionModel> GetWebUserPermissionByIdAsync(Guid id);

    /// <summary>
    /// Gets a <see cref="WebUserPermissionModel"/> based on <see cref="WebUserPermissionModel"/> name.
    /// <br />
    /// Gets <see cref="WebUserPermissionModel"/> using <see cref="IWebUserPermissionRepository" />
    /// </summary>
    /// <param name="name">The name of the <see cref="WebUserPermissionModel"/></param>
    /// <return>
    /// The <see cref="WebUserPermissionModel"/>
    /// </return>
    Task<WebUserPermissionModel> GetWebUserPermissionByNameAsync(string name);
}
