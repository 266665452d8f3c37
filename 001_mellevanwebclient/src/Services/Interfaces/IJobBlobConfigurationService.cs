/*
 * Declares fetching job blob configurations, and scheduler and tooltip template configurations as
 * plain strings, plus a script-callable reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobBlobConfigurationService
{
    DotNetObjectReference<JobBlobConfigurationService> CreateDotNetReference();
    Task<IList<JobBlobConfigurationModel>> GetAllAsync();
    Task<string> GetSchedulerTemplateConfigurationAsync();
    Task<string> GetTooltipTemplateConfigurationAsync();
}
