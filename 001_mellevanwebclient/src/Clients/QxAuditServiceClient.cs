/*
 * Fetches four kinds of audit records for one web user over a date range. Each method copies the
 * user id and the start and end dates into its own request model. It then calls the matching
 * service contract method and returns that call's response model as is, with no null handling or
 * list conversion.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.contracts.models.QxAudits;

namespace mellevan.web.client.Clients;

public class QxAuditServiceClient
    : ServiceContractClientBase<IQxAuditServiceContract>
{
    public async Task<QxAuditResponseModel> GetAsync(Guid webUserId, DateTime startDate, DateTime endDate)
    {
        // The dates go into the request as passed; nothing here checks that the start comes before
        // the end.
        var model = new QxAuditRequestModel
        {
            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate
        };

        return await ServiceContract.GetAllByWebUserAsync(model);
    }

    public async Task<JobAuditResponseModel> GetJobAuditsAsync(Guid webUserId, DateTime startDate, DateTime endDate)
    {
        var model = new JobAuditRequestModel
        {
            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate
        };

        // Same pattern as GetAsync; only the request type and the contract method differ.
        return await ServiceContract.GetJobAuditsByWebUserAsync(model);
    }

    public async Task<AssetAuditResponseModel> GetAssetAuditsAsync(Guid webUserId, DateTime startDate, DateTime endDate)
    {
        var model = new AssetAuditRequestModel
        {
            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate
        };

        return await ServiceContract.GetAssetAuditsByWebUserAsync(model);
    }

    public async Task<AdHocAuditResponseModel> GetAdHocAuditsAsync(Guid webUserId, DateTime startDate, DateTime endDate)
    {
        var model = new AdHocAuditRequestModel
        {
            WebUserId = webUserId,
            StartDate = startDate,
            EndDate = endDate
        };

        return await ServiceContract.GetAdHocAuditsByWebUserAsync(model);
    }
}
