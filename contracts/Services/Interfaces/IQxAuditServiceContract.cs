/*
 * Code-first gRPC contract for four audit lookups: general, job, asset and ad hoc. Each takes its
 * own request model and returns its own response type, and the calls share no state and need no
 * order.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.QxAudits;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IQxAuditServiceContract
    {
        Task<QxAuditResponseModel> GetAllByWebUserAsync(QxAuditRequestModel qxAuditRequestModel);

        Task<JobAuditResponseModel> GetJobAuditsByWebUserAsync(JobAuditRequestModel jobAuditRequestModel);

        Task<AssetAuditResponseModel> GetAssetAuditsByWebUserAsync(AssetAuditRequestModel assetAuditRequestModel);

        Task<AdHocAuditResponseModel> GetAdHocAuditsByWebUserAsync(AdHocAuditRequestModel adHocAuditRequestModel);
    }
}
