/*
 * Code-first gRPC contract for permission groups. GetAllAsync returns a plain list of group
 * responses. Insert, update and delete each take the same group-and-roles model and return the
 * same PermissionGroupResponseModel.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.PermissionGroup;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IPermissionGroupServiceContract
    {
        Task<List<PermissionGroupGetResponseModel>> GetAllAsync();

        Task<PermissionGroupResponseModel> InsertAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel);

        Task<PermissionGroupResponseModel> UpdateAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel);

        Task<PermissionGroupResponseModel> DeleteAsync(PermissionGroupAndRolesModel permissionGroupAndRolesModel);
    }
}
