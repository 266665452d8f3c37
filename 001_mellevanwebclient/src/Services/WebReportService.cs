/*
 * Returns the job completion web reports from WebReportServiceClient to .NET or script callers,
 * with no user context and no authentication provider.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.WebReport;

namespace mellevan.web.client.Services;

public class WebReportService : ServiceBase<WebReportService>, IWebReportService
{
    public WebReportService(IServiceProvider serviceProvider, ILogger<WebReportService> logger) : base(serviceProvider, logger)
    {

    }

    public DotNetObjectReference<WebReportService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<WebReportModel>> GetJobCompletionWebReportsAsync()
    {
        try
        {
            // The client lives only for this call and is disposed on exit; a failure is logged by
            // its message and rethrown.
            using var serviceContract = await GetServiceContractAsync<WebReportServiceClient>();
            return await serviceContract.GetJobCompletionWebReportsAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
