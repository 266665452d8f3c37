/*
 * Code-first gRPC contract with one parameterless call that returns the audit permission groups in
 * one response model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.PermissionAuditGroups;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IPermissionAuditGroupServiceContract
    {
        Task<GetAllPermissionAuditGroupsResponseModel> GetAllAsync();
    }
}
