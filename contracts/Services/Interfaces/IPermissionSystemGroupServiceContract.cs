/*
 * Declares a code-first gRPC contract, marked by protobuf-net's Service attribute, whose single
 * call takes no request and returns GetAllPermissionSystemGroupsResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.PermissionSystemGroups;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IPermissionSystemGroupServiceContract
    {
        Task<GetAllPermissionSystemGroupsResponseModel> GetAllAsync();
    }
}
