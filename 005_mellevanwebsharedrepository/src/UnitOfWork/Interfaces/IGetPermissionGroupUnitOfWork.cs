using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// The <see cref="IGetPermissionGroupUnitOfWork"/> interface defines the unit of work for the permission group data.
/// </summary>
public interface IGetPermissionGroupUnitOfWork
{
    /// <summary>
    /// This method will get all the <see cref="PermissionGroupGetResponseModel" />. This method
    /// should only be called by the desktop project as it is the only main application that assigns permissions.
    /// </summary>
    Task<List<PermissionGroupGetResponseModel>> GetAllPermissionGroups();
}
