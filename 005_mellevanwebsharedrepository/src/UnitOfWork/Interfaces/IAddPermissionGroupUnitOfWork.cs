using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
public interface IAddPermissionGroupUnitOfWork
{
    /// <summary>
    /// This method will add the <see cref="PermissionGroupAndRolesModel" /> to the data connection. This method
    /// should only be called by the desktop project as it is the only main application that assigns permissions.
    /// </summary>
    /// <param name="permissionGroupModel">The <see cref="PermissionGroupAndRolesModel" /> to be added to the data connection.
    /// </param>
    Task<PermissionGroupAndRolesModel> InsertGenericAsync(PermissionGroupAndRolesModel permissionGroupModel);
}
