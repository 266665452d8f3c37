/*
 * Gets the web reports flagged for job completion from the web report service contract as a list,
 * or null when the response or its collection is missing.
 */
using mellevan.web.shared.contracts.models.WebReport;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.WebReport;

namespace mellevan.web.client.Clients;

public class WebReportServiceClient : ServiceContractClientBase<IWebReportServiceContract>
{
    public async Task<IList<WebReportModel>?> GetJobCompletionWebReportsAsync()
    {
        var request = new WebReportRequestModel
        {
            UseForJobCompletion = true
        };
        
        var response = await ServiceContract.GetWebReportsAsync(request);
        
        return response?.WebReports?.ToList();
    }
}
