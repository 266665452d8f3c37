/*
 * Code-first gRPC contract for web user permissions: a parameterless get-all, a lookup by web
 * user, and separate edit and add calls. Each call has its own response model, so add and edit
 * results are not interchangeable.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.WebUserPermissions;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IWebUserPermissionServiceContract
    {
        Task<GetAllWebUserPermissionResponseModel> GetAllAsync();

        Task<GetByWebUserPermissionResponseModel> GetByWebUserRequestAsync(GetByWebUserPermissionRequestModel getByWebUserPermissionRequestModel);

        Task<EditWebUserPermissionResponseModel> EditAsync(EditWebUserPermissionRequestModel editWebUserPermissionRequestModel);

        Task<AddWebUserPermissionResponseModel> AddAsync(AddWebUserPermissionRequestModel addWebUserPermissionRequestModel);
    }
}
