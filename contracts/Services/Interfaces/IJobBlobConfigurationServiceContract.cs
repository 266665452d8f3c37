/*
 * Code-first gRPC contract for job display settings. One parameterless call returns the job blob
 * configurations. Two request-driven calls return the scheduler template configuration and the
 * tooltip template configuration.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.Models.JobBlobConfiguration;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobBlobConfigurationServiceContract
    {
        Task<JobBlobConfigurationResponseModel> GetJobBlobConfigurationsAsync();

        Task<SchedulerTemplateConfigurationResponseModel> GetSchedulerTemplateConfigurationAsync(SchedulerTemplateConfigurationRequestModel schedulerTemplateConfigurationRequestModel);

        Task<TooltipTemplateConfigurationResponseModel> GetTooltipTemplateConfigurationAsync(TooltipTemplateConfigurationRequestModel tooltipTemplateConfigurationRequestModel);
    }
}
