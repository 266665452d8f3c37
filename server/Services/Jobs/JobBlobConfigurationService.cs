using mellevan.web.server.Services.Jobs;
using mellevan.web.shared.contracts.Models.JobBlobConfiguration;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job blob configurations, and the signed-in user's scheduler and tooltip templates from blob storage.
    /// </summary>
    public class JobBlobConfigurationService : IJobBlobConfigurationServiceContract
    {
        private readonly JobBlobConfigurationRepository _jobBlobConfigurationRepository;
        private readonly IGetSchedulerTemplateConfigurationUnitOfWork _getSchedulerTemplateConfigurationUnitOfWork;
        private readonly IGetTooltipTemplateConfigurationUnitOfWork _getTooltipTemplateConfigurationUnitOfWork;
        private readonly CurrentWebUser _currentWebUser;

        public JobBlobConfigurationService(JobBlobConfigurationRepository jobBlobConfigurationRepository, IGetSchedulerTemplateConfigurationUnitOfWork getSchedulerTemplateConfigurationUnitOfWork,
            IGetTooltipTemplateConfigurationUnitOfWork getTooltipTemplateConfigurationUnitOfWork, CurrentWebUser currentWebUser) =>
            (_jobBlobConfigurationRepository, _getSchedulerTemplateConfigurationUnitOfWork, _getTooltipTemplateConfigurationUnitOfWork, _currentWebUser) =
            (jobBlobConfigurationRepository, getSchedulerTemplateConfigurationUnitOfWork, getTooltipTemplateConfigurationUnitOfWork, currentWebUser);

        // No 002 profile maps JobBlobConfiguration; the four members are copied here.
        public async Task<JobBlobConfigurationResponseModel> GetJobBlobConfigurationsAsync() =>
            new JobBlobConfigurationResponseModel
            {
                JobBlobConfigurations = (await _jobBlobConfigurationRepository.GetAllAsync()).Select(configuration => new JobBlobConfigurationModel
                {
                    JobBlobConfigurationId = configuration.JobBlobConfigurationID,
                    TooltipTemplateBlobUri = configuration.TooltipTemplateBlobUri,
                    JobSchedulerTemplateBlobUri = configuration.JobSchedulerTemplateBlobUri,
                    Description = configuration.Description,
                }).ToList()
            };

        public async Task<SchedulerTemplateConfigurationResponseModel> GetSchedulerTemplateConfigurationAsync(SchedulerTemplateConfigurationRequestModel schedulerTemplateConfigurationRequestModel) =>
            new SchedulerTemplateConfigurationResponseModel { SchedulerTemplateConfiguration = await _getSchedulerTemplateConfigurationUnitOfWork.GetByWebUserIdAsync(_currentWebUser.Id) };

        public async Task<TooltipTemplateConfigurationResponseModel> GetTooltipTemplateConfigurationAsync(TooltipTemplateConfigurationRequestModel tooltipTemplateConfigurationRequestModel) =>
            new TooltipTemplateConfigurationResponseModel { TooltipTemplateConfiguration = await _getTooltipTemplateConfigurationUnitOfWork.GetByWebUserIdAsync(_currentWebUser.Id) };
    }
}
