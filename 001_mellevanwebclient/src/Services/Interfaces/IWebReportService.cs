/*
 * Declares fetching job completion web reports plus a script-callable WebReportService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.WebReport;
using mellevan.web.shared.contracts.models.WebReport;

namespace mellevan.web.client.Services.Interfaces;

public interface IWebReportService
{
    DotNetObjectReference<WebReportService> CreateDotNetReference();
    Task<IList<WebReportModel>> GetJobCompletionWebReportsAsync();
}
