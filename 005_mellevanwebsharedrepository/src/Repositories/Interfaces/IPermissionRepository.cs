using core.repositories.Interfaces;
using mellevan.web.shared.permissions.Models;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IPermissionRepository"/>
/// </summary>
public interface IPermissionRepository
{
    /// <summary>
    /// Get <see cref="WebUser"/> using the WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser"/>.</param>
    Task<WebUser> GetWebUserByIdAsync(Guid webUserId);

    /// <summary>
    /// Get <see cref="CustomerConfig"/>
    /// </summary>
    Task<CustomerConfig> GetCustomerConfigAsync();

    /// <summary>
    /// Get <see cref="ScheduledConfig"/> using the WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser"/>.</param>
    Task<ScheduledConfig> GetScheduledConfigByWebUserAsync(Guid webUserId);

    /// <summary>
    /// Get <see cref="ProductVendorConfig"/> using the WebUserId
    /// </summary>
    /// <param name="webUserId">The id of the <see cref="WebUser"/>.</param>
    Task<ProductVendorConfig> GetProductVendorConfigByWebUserAsync(Guid webUserId);

    /// <summary>
    /// Get <see cref="UserPermissionConfig"/> using the WebUserId and System Name.
    /// </summary>
    /// <param name="webUserId">The webUserId parameter find the assigned PermissionGroup and retrieve the Permissions.</param>
    /// <param name="systemName">The systemName parameter is the case sensitive Blazor Program Name (.NET Project Name without instance). It will match to the blueBookData.System column.</param>
    Task<UserPermissionConfig> GetUserPermissionConfig(Guid webUserId, string systemName);
}
