using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
public interface IDeletePermissionGroupUnitOfWork
{
    /// <summary>
    /// This method will remove the <see cref="PermissionGroupAndRolesModel" /> from the data connection. This method
    /// should only be called by the desktop project as it is the only main application that assigns permissions.
    /// </summary>
    /// <param name="permissionGroup">The <see cref="PermissionGroupAndRolesModel" /> to be removed from the data connection.
    /// </param>
    Task DeleteAsync(PermissionGroupAndRolesModel permissionGroup);
}
