/*
 * Deletes one job and every row tied to it inside a single transaction, then returns the deleted
 * ID along with fresh copies of any jobs whose recurring link to it was removed.
 * ConfigureRepositories builds one repository per related table over the manager's shared
 * Repository object, and DeleteJobByIdAsync relies on those fields being set. The delete method
 * clears each related table by job ID, unlinks recurring child jobs, removes the job row and
 * commits. Only after the commit does it re-read the unlinked jobs and map them to JobModel. Any
 * failure is logged, rolled back and rethrown.
 */
#nullable disable
using AutoMapper;
using core.repositories.Interfaces;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using onpoint.net.framework.services.interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork
{
  /// <summary>
  /// A unit of work that removes a job and its dependent records as one transactional step, using
  /// the transaction helpers it inherits from AppUnitOfWorkBase.
  /// </summary>
  public class DeleteJobByIdUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IDeleteJobByIdUnitOfWork<IAppRepositoryManager>
  {
    /// <summary>
    /// These repository fields are assigned only in ConfigureRepositories, so they are null until
    /// that method has run.
    /// </summary>
    private IAxJobPartRepository _axJobPartRepository;
    private ICreditRepository _creditRepository;
    private IEntityDocStoreRepository _entityDocStoreRepository;
    private IJobRepository _jobRepository;
    private IJobContactRepository _jobContactRepository;
    private IJobEngineerRepository _jobEngineerRepository;
    private IJobExpenseRepository _jobExpenseRepository;
    private IJobInvoiceLineRepository _jobInvoiceLineRepository;
    private IJobJournalRepository _jobJournalRepository;
    private IJobMetaDataRepository _jobMetaDataRepository;
    private IJobNoteRepository _jobNoteRepository;
    private IJobOrderLineRepository _jobOrderLineRepository;
    private IJobPhotoRepository _jobPhotoRepository;
    private IJobReturnLineRepository _jobReturnLineRepository;
    private IJobTaskRepository _jobTaskRepository;
    private IJobTaskAssetRepository _jobTaskAssetRepository;
    private IJobTimeSheetRepository _jobTimeSheetRepository;
    private ISelrerioDefDataRepository _selrerioDefDataRepository;
    private IPaymentRepository _paymentRepository;
    private IQxJobFormRepository _qxJobFormRepository;
    private IReferentialDataLinkChildRepository _referentialDataLinkChildRepository;
    private IReferentialDataLinkParentRepository _referentialDataLinkParentRepository;
    private IFollowUpActionRepository _followUpActionRepository;
    private IFollowUpActionStateEventRepository _followUpActionStateEventRepository;
    private IIoTAlertRepository _iotAlertRepository;
    private IJobEditAfterCompletionLogRepository _jobEditAfterCompletionLogRepository;
    /// <summary>
    /// Used only by ReReadUpdatedJobs to turn re-read Job entities into JobModel results.
    /// </summary>
    private IMapper _mapper;
    private ILogger<DeleteJobByIdUnitOfWork> _logger;

    /// <summary>
    /// Keeps the mapper and logger and passes the remaining dependencies to the base class; no
    /// repositories are built here.
    /// </summary>
    public DeleteJobByIdUnitOfWork(
      IAppRepositoryManager repositoryManager,
      IOnPointEventService onPointEventService,
      IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
      IMapper mapper,
      ILogger<DeleteJobByIdUnitOfWork> logger)
      : base(repositoryManager, onPointEventService, serverApplicationSettingsModel)
    {
      this._mapper = mapper;
      this._logger = logger;
    }

    /// <summary>
    /// Builds all 26 repositories over the same _repositoryManager.Repository object, then calls
    /// the base implementation last.
    /// </summary>
    public override void ConfigureRepositories()
    {
      this._axJobPartRepository = new AxJobPartRepository(this._repositoryManager.Repository);
      this._creditRepository = new CreditRepository(this._repositoryManager.Repository);
      this._entityDocStoreRepository = new EntityDocStoreRepository(this._repositoryManager.Repository);
      this._jobRepository = new JobRepository(this._repositoryManager.Repository);
      this._jobContactRepository = new JobContactRepository(this._repositoryManager.Repository);
      this._jobEngineerRepository = new JobEngineerRepository(this._repositoryManager.Repository);
      this._jobExpenseRepository = new JobExpenseRepository(this._repositoryManager.Repository);
      this._jobInvoiceLineRepository = new JobInvoiceLineRepository(this._repositoryManager.Repository);
      this._jobJournalRepository = new JobJournalRepository(this._repositoryManager.Repository);
      this._jobMetaDataRepository = new JobMetaDataRepository(this._repositoryManager.Repository);
      this._jobNoteRepository = new JobNoteRepository(this._repositoryManager.Repository);
      this._jobOrderLineRepository = new JobOrderLineRepository(this._repositoryManager.Repository);
      this._jobPhotoRepository = new JobPhotoRepository(this._repositoryManager.Repository);
      this._jobReturnLineRepository = new JobReturnLineRepository(this._repositoryManager.Repository);
      this._jobTaskRepository = new JobTaskRepository(this._repositoryManager.Repository);
      this._jobTaskAssetRepository = new JobTaskAssetRepository(this._repositoryManager.Repository);
      this._jobTimeSheetRepository = new JobTimeSheetRepository(this._repositoryManager.Repository);
      this._selrerioDefDataRepository = new SelrerioDefDataRepository(this._repositoryManager.Repository);
      this._paymentRepository = new PaymentRepository(this._repositoryManager.Repository);
      this._qxJobFormRepository = new QxJobFormRepository(this._repositoryManager.Repository);
      this._referentialDataLinkChildRepository = new ReferentialDataLinkChildRepository(this._repositoryManager.Repository);
      this._referentialDataLinkParentRepository = new ReferentialDataLinkParentRepository(this._repositoryManager.Repository);
      this._followUpActionRepository = new FollowUpActionRepository(this._repositoryManager.Repository);
      this._followUpActionStateEventRepository = new FollowUpActionStateEventRepository(this._repositoryManager.Repository);
      this._iotAlertRepository = new IoTAlertRepository(this._repositoryManager.Repository);
      this._jobEditAfterCompletionLogRepository = new JobEditAfterCompletionLogRepository(this._repositoryManager.Repository);
      base.ConfigureRepositories();
    }

    /// <summary>
    /// Returns a pair: the ID of the deleted job, and the models of jobs that were unlinked from it
    /// (this list can be empty).
    /// </summary>
    public async Task<(JobDeletedResult, JobsUpdatedResult)> DeleteJobByIdAsync(
      Guid jobId)
    {
      try
      {
        await this.BeginTransactionAsync();
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<Credit, Guid>) this._creditRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<EntityDocStore, Guid>) this._entityDocStoreRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<FollowUpAction, Guid>) this._followUpActionRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<FUAStateEvent, Guid>) this._followUpActionStateEventRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<IoTAlert, Guid>) this._iotAlertRepository).DeleteByJobIdAsync(jobId);
        // JobContact uses the delete-by-job interface that takes two Guid key type arguments
        // rather than one.
        await ((IRepositoryCompositeCreateReadUpdateDeleteDeleteByJobId<JobContact, Guid, Guid>) this._jobContactRepository).DeleteByJobIdAsync(jobId);
        await this._jobEditAfterCompletionLogRepository.DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobEngineer, Guid>) this._jobEngineerRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobExpense, Guid>) this._jobExpenseRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobInvoiceLine, Guid>) this._jobInvoiceLineRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<QxJobForm, Guid>) this._qxJobFormRepository).DeleteByJobIdAsync(jobId);
        await this._jobJournalRepository.DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobMetaData, Guid>) this._jobMetaDataRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobNote, Guid>) this._jobNoteRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobOrderLine, Guid>) this._jobOrderLineRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<AxJobPart, Guid>) this._axJobPartRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobPhoto, Guid>) this._jobPhotoRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobReturnLine, Guid>) this._jobReturnLineRepository).DeleteByJobIdAsync(jobId);
        JobTask assetJobTask = await this._jobTaskRepository.GetByAssetQuestionTypeAndJobAsync(jobId);
        // A job with no asset-question task returns null, and the asset delete is skipped.
        if (assetJobTask != null)
          await this._jobTaskAssetRepository.DeleteByJobTaskIdAsync(assetJobTask.JobTaskID);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobTask, Guid>) this._jobTaskRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobTimeSheet, Guid>) this._jobTimeSheetRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<SelrerioDefData, Guid>) this._selrerioDefDataRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<Payment, Guid>) this._paymentRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<ReferentialDataLinkChild, Guid>) this._referentialDataLinkChildRepository).DeleteByJobIdAsync(jobId);
        await ((IRepositoryCreateReadUpdateDeleteDeleteByJobId<ReferentialDataLinkParent, Guid>) this._referentialDataLinkParentRepository).DeleteByJobIdAsync(jobId);
        // The jobs returned here have their recurring link to this job removed. They are captured
        // before the job row is deleted so they can be re-read after the commit.
        IList<Job> affectedChildJobs = await this._jobRepository.RemoveRecurringChildRelationshipsAsync(jobId);
        await ((IRepositoryDelete<Job, Guid>) this._jobRepository).DeleteAsync(jobId);
        await this.CommitTransactionAsync(true);
        // The re-read runs after the commit, so the returned models reflect the committed state.
        List<JobModel> updatedChildJobModels = await this.ReReadUpdatedJobs(affectedChildJobs);
        // The deleted ID is echoed from the input rather than read back from storage.
        return (new JobDeletedResult() { DeletedJobId = jobId }, new JobsUpdatedResult() { JobModels = updatedChildJobModels });
      }
      catch (Exception ex)
      {
        // Any exception from the try block is logged here before the rollback.
        this._logger.LogError("Exception when trying to delete the job", new object[1]
        {
          ex
        });
        await this.RollbackTransactionAsync();
        // A bare throw rethrows the original exception with its stack trace, so the caller
        // receives the failure instead of a partial result.
        throw;
      }
    }

    /// <summary>
    /// Maps a list of jobs to fresh JobModels by reloading them by ID instead of mapping the
    /// entities passed in.
    /// </summary>
    private async Task<List<JobModel>> ReReadUpdatedJobs(IList<Job> jobs)
    {
      // Duplicate IDs are dropped before the fetch. For example, jobs with IDs A, A and B give the
      // list [A, B], so a job that appears twice is loaded and returned once. An empty input gives
      // an empty ID list.
      List<Guid> jobIds = jobs.Select<Job, Guid>(job => job.JobID).Distinct<Guid>().ToList<Guid>();
      // The second argument is passed through to the repository unchanged.
      List<Job> jobList = await this._jobRepository.GetByIdsAsync(jobIds, true);
      return this._mapper.Map<List<JobModel>>(jobList);
    }
  }
}
