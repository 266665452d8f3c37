/*
 * Creates a job together with its metadata in one transaction and, after commit, queues a
 * job-create event tagged with the configured instance name. Both repositories are built in
 * ConfigureRepositories over the same _repositoryManager.Repository object, and the inserts run
 * between the base class's begin and commit calls.
 */
namespace mellevan.web.shared.repository.UnitOfWork
{
    using core.repositories;
    using Managers.Interfaces;
    using mellevan.shared.repositories.models;
    using onpoint.net.framework.enumerations;
    using Repositories;
    using Repositories.Interfaces;
    using shared.models.Settings;
    using Microsoft.Extensions.Logging;
    using Microsoft.Extensions.Options;
    using System;
    using System.Threading.Tasks;
    using onpoint.net.framework.services.interfaces;

    public class JobUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>
    {
        #region Fields
        private IJobRepository _jobRepository;
        private IJobMetaDataRepository _jobMetaDataRepository;
        private ILogger<JobUnitOfWork> _logger;

        #endregion Fields

        #region Constructors

        public JobUnitOfWork(IAppRepositoryManager repositoryManager, IOnPointEventService onPointEventService, IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, ILogger<JobUnitOfWork> logger) : base(repositoryManager, onPointEventService, serverApplicationSettingsModel)
        {
            _logger = logger;
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// The repository fields stay null until this runs, so CreateJobAndDependencies depends on
        /// it having been called first; the base version runs after the two repositories are
        /// created.
        /// </summary>
        public override void ConfigureRepositories()
        {
            _jobRepository = new JobRepository(this._repositoryManager.Repository);
            _jobMetaDataRepository = new JobMetaDataRepository(this._repositoryManager.Repository);
            base.ConfigureRepositories();
        }

        /// <summary>
        /// The job is inserted before its metadata; if either insert fails, the catch rolls back
        /// both, logs the error and rethrows.
        /// </summary>
        public async Task CreateJobAndDependencies(Job job, JobMetaData jobMetaData)
        {
            await this.BeginTransactionAsync();
            try
            {
                await this._jobRepository.InsertAsync(job);
                await this._jobMetaDataRepository.InsertAsync(jobMetaData);
                await this.CommitTransactionAsync(false);
                // The event is queued only after commit, so an insert failure skips it and no
                // create event is queued for a rolled-back job; JobID identifies the new job in
                // the event.
                await _onPointEventService.AddToBatchAsync(EntityName.job, EntityEvent.create, job.JobID, _serverApplicationSettingsModel.Value.InstanceName);
            }
            catch (Exception ex)
            {
                _logger.LogError("Error when creating job and dependencies.", ex);
                await this.RollbackTransactionAsync();
                throw;
            }
        }
        #endregion Public Methods
    }
}
