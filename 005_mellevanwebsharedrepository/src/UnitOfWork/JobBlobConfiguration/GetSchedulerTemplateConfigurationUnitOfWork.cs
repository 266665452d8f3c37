/*
 * Loads a web user's job scheduler template as text from blob storage. The per-user job blob
 * configuration is read through a repository built in ConfigureRepositories. Its scheduler
 * template URI is paired with the blob storage connection string taken from options at
 * construction, and the blob service returns that blob's contents as a string.
 * ConfigureRepositories must have run before GetByWebUserIdAsync, because the repository field is
 * only assigned there.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Services.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.JobBlobConfiguration
{
    public class GetSchedulerTemplateConfigurationUnitOfWork: AppUnitOfWorkBase<IAppRepositoryManager>,IGetSchedulerTemplateConfigurationUnitOfWork
    {
        #region Private Members
        private ILogger<GetSchedulerTemplateConfigurationUnitOfWork> _logger;
        private IJobBlobConfigurationRepository _jobBlobConfigurationRepository;
        private IBlobRepositoryService _blobRepositoryService { get; set; }
        private string _connectionString { get; set; }
        #endregion

        #region Constructor
        public GetSchedulerTemplateConfigurationUnitOfWork(IAppRepositoryManager repositoryManager, 
            ILogger<GetSchedulerTemplateConfigurationUnitOfWork> logger,
            IBlobRepositoryService blobRepositoryService,
            IOptions<ConnectionStringsModel> connectionStringsModel) :  base(repositoryManager)
        {
            _logger = logger;
            _blobRepositoryService = blobRepositoryService;
            // Only the selrerioProfileBlobStorage entry of the connection strings options is kept,
            // and it is read once at construction.
            _connectionString = connectionStringsModel.Value.selrerioProfileBlobStorage;
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Set-up all instances of Repositories used by this UnitOfWork
        /// </summary>
        public override void ConfigureRepositories()
        {
            // The repository is built over the manager's shared Repository before the base setup
            // runs, so it works against the same store the unit of work manages.
            _jobBlobConfigurationRepository = new JobBlobConfigurationRepository(_repositoryManager.Repository);
            base.ConfigureRepositories();
        }
        #endregion
        public virtual async Task<string> GetByWebUserIdAsync(Guid webUserId)
        {
            try
            {
                var jobBlobConfiguration = await _jobBlobConfigurationRepository.GetByWebUserIdAsync(webUserId);
                // A user without a configuration row is not treated as an error: it is logged at
                // information level and an empty string is returned, so callers must read empty as
                // no template.
                if (jobBlobConfiguration == null)
                {
                    _logger.LogInformation("Missing job blob configuration.");
                    return string.Empty;
                }

                // FileName is given the stored template URI rather than a bare name, to match the
                // by-URI read below.
                var blobModel = new BlobUploadModel()
                {
                    ConnectionString = _connectionString,
                    FileName = jobBlobConfiguration.JobSchedulerTemplateBlobUri,
                };
                return await _blobRepositoryService.GetBlobAsStringByUriAsync(blobModel);


            }
            catch (Exception ex)
            {
                // Failures in the lookup or the blob read are logged and then rethrown with a bare
                // throw, which keeps the original stack trace for the caller.
                _logger.LogError("Error when attempting to get the scheduler template configuration.", ex);
                throw;
            }
        }
    }
}
