/*
 * Serves three reads: every job blob configuration from the repository, mapped to
 * JobBlobConfigurationModel, and the scheduler and tooltip template configurations, each fetched
 * by its own unit of work. The template reads are keyed by CurrentWebUser.Id, which is read from
 * the user of the current HttpContext, so they need a request with a signed-in user. The template
 * results go straight into their responses without AutoMapper.
 */
using AutoMapper;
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
        /// <summary>
        /// Supplies the signed-in user's id for both template lookups; Id dereferences HttpContext
        /// and takes Value of the user id, so it fails outside a request or without a user id.
        /// </summary>
        private readonly CurrentWebUser _currentWebUser;
        private readonly IMapper _mapper;

        public JobBlobConfigurationService(JobBlobConfigurationRepository jobBlobConfigurationRepository, IGetSchedulerTemplateConfigurationUnitOfWork getSchedulerTemplateConfigurationUnitOfWork,
            IGetTooltipTemplateConfigurationUnitOfWork getTooltipTemplateConfigurationUnitOfWork, CurrentWebUser currentWebUser, IMapper mapper) =>
            (_jobBlobConfigurationRepository, _getSchedulerTemplateConfigurationUnitOfWork, _getTooltipTemplateConfigurationUnitOfWork, _currentWebUser, _mapper) =
            (jobBlobConfigurationRepository, getSchedulerTemplateConfigurationUnitOfWork, getTooltipTemplateConfigurationUnitOfWork, currentWebUser, mapper);

        public async Task<JobBlobConfigurationResponseModel> GetJobBlobConfigurationsAsync() =>
            new JobBlobConfigurationResponseModel { JobBlobConfigurations = _mapper.Map<List<JobBlobConfigurationModel>>(await _jobBlobConfigurationRepository.GetAllAsync()) };

        /// <summary>
        /// The template is chosen by the signed-in user, not by any field of the request model.
        /// Because it is assigned without mapping, the unit of work must already return a type
        /// assignable to SchedulerTemplateConfiguration.
        /// </summary>
        public async Task<SchedulerTemplateConfigurationResponseModel> GetSchedulerTemplateConfigurationAsync(SchedulerTemplateConfigurationRequestModel schedulerTemplateConfigurationRequestModel) =>
            new SchedulerTemplateConfigurationResponseModel { SchedulerTemplateConfiguration = await _getSchedulerTemplateConfigurationUnitOfWork.GetByWebUserIdAsync(_currentWebUser.Id) };

        /// <summary>
        /// Same shape as the scheduler lookup: keyed by the current user's id and stored in the
        /// response without mapping.
        /// </summary>
        public async Task<TooltipTemplateConfigurationResponseModel> GetTooltipTemplateConfigurationAsync(TooltipTemplateConfigurationRequestModel tooltipTemplateConfigurationRequestModel) =>
            new TooltipTemplateConfigurationResponseModel { TooltipTemplateConfiguration = await _getTooltipTemplateConfigurationUnitOfWork.GetByWebUserIdAsync(_currentWebUser.Id) };
    }
}
