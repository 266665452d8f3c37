/*
 * Code-first gRPC contract with one parameterless call that returns the CRM contact permission
 * groups in one response model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.PermissionCrmContactGroups;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IPermissionCrmContactGroupServiceContract
    {
        Task<GetAllPermissionCrmContactGroupsResponseModel> GetAllAsync();
    }
}
