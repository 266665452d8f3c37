/*
 * Reads job blob configurations and per-user scheduler and tooltip template configurations from
 * one service contract. The list call flattens its reply, while the two template calls wrap the
 * web user id in a request model and return the contract's response as it stands.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Models.JobBlobConfiguration;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class JobBlobConfigurationServiceClient : ServiceContractClientBase<IJobBlobConfigurationServiceContract>
{
    /// <summary>
    /// Uses the three-argument base constructor and passes none of the extra values that the
    /// document-store and engineer clients supply.
    /// </summary>
    public JobBlobConfigurationServiceClient(HttpClient httpClient, NavigationManager navigationManager, IGrpcChannelService grpcChannelService) : base(httpClient, navigationManager, grpcChannelService) { }

    public async Task<IList<JobBlobConfigurationModel>> GetJobBlobConfigurationsAsync()
    {
        var result = await ServiceContract.GetJobBlobConfigurationsAsync();
        // Yields null when the reply or its collection is null.
        return result?.JobBlobConfigurations?.ToList();
    }

    public async Task<SchedulerTemplateConfigurationResponseModel> GetSchedulerTemplateConfigurationAsync(Guid webUserId)
    {
        var request = new SchedulerTemplateConfigurationRequestModel
        {
            WebUserId = webUserId
        };
        return await ServiceContract.GetSchedulerTemplateConfigurationAsync(request);
    }

    public async Task<TooltipTemplateConfigurationResponseModel> GetTooltipTemplateConfigurationAsync(Guid webUserId)
    {
        var request = new TooltipTemplateConfigurationRequestModel
        {
            WebUserId = webUserId
        };
        return await ServiceContract.GetTooltipTemplateConfigurationAsync(request);
    }
}
