/*
 * Creates a new job and its related records in one database transaction, from a patch operation
 * model. ConfigureRepositories builds this class's repositories over the repository manager's
 * shared Repository and then lets the base class set up its own. AddJobAsync generates one job id
 * and applies the job patch and then each child collection's patch through the inherited Patch
 * methods. It then adds default forms and tasks taken from the job type, commits, and sends
 * batched events. It returns the reloaded job as a JobModel along with the caller's phantom id,
 * and any exception rolls the transaction back and is rethrown.
 */
using System.Linq.Expressions;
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
using mellevan.web.shared.repository.Services.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.JobJournals.Interfaces;
using mellevan.web.shared.services.interfaces;
using garnonia.net.framework.services.interfaces;
using JobModel = mellevan.web.shared.models.Jobs.JobModel;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// Builds on JobOperationsUnitOfWork, which provides the Patch methods, the transaction calls
    /// and the services handed to its constructor.
    /// </summary>
    public class AddJobUnitOfWork : JobOperationsUnitOfWork<IAppRepositoryManager>, IAddJobUnitOfWork<IAppRepositoryManager>
    {
        #region Private Variables

        /// <summary>
        /// These fields are not readonly and are set in ConfigureRepositories rather than in the
        /// constructor, so each stays null until that method has run and AddJobAsync must not be
        /// called before it.
        /// </summary>
        private IAxJobPartRepository _axJobPartRepository;
        private ICreditRepository _creditRepository;
        private ICrmContactRepository _crmContactRepository;
        private IEngineerRepository _engineerRepository;
        private IEntityDocStoreRepository _entityDocStoreRepository;
        private IInvoiceLineTypeRepository _invoiceLineTypeRepository;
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
        private IJobTimeSheetRepository _jobTimeSheetRepository;
        private IJobTypeRepository _jobTypeRepository;
        private ISelrerioDefDataRepository _selrerioDefDataRepository;
        private IPaymentRepository _paymentRepository;
        private IQxJobFormRepository _qxJobFormRepository;
        private IReferentialDataLinkChildRepository _referentialDataLinkChildRepository;
        private IReferentialDataLinkParentRepository _referentialDataLinkParentRepository;

        private readonly IMapper _mapper;
        private readonly ILogger<AddJobUnitOfWork> _logger;

        #endregion

        public AddJobUnitOfWork(IAppRepositoryManager repositoryManager, IGarnoNiaEventService garnoNiaEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IMapper mapper, ILogger<AddJobUnitOfWork> logger, IJsonPatchDocumentService jsonPatchDocumentService, IDateService dateService, ILanguageService languageService, IComparisonService comparisonService, IAddJobJournalUnitOfWork<IAppRepositoryManager> addJobJournalUnitOfWork)
            : base(repositoryManager, garnoNiaEventService, serverApplicationSettingsModel, mapper, logger, jsonPatchDocumentService, dateService, languageService, comparisonService, addJobJournalUnitOfWork)
        {
            _mapper = mapper;
            _logger = logger;
        }

        /// <summary>
        /// Every repository is given the same _repositoryManager.Repository object, so all reads
        /// and writes in AddJobAsync go through one shared repository instance.
        /// </summary>
        public override void ConfigureRepositories()
        {
            _axJobPartRepository = new AxJobPartRepository(_repositoryManager.Repository);
            _crmContactRepository = new CrmContactRepository(_repositoryManager.Repository);
            _creditRepository = new CreditRepository(_repositoryManager.Repository);
            _engineerRepository = new EngineerRepository(_repositoryManager.Repository);
            _entityDocStoreRepository = new EntityDocStoreRepository(_repositoryManager.Repository);
            _invoiceLineTypeRepository = new InvoiceLineTypeRepository(_repositoryManager.Repository);
            _jobRepository = new JobRepository(_repositoryManager.Repository);
            _jobContactRepository = new JobContactRepository(_repositoryManager.Repository);
            _jobEngineerRepository = new JobEngineerRepository(_repositoryManager.Repository);
            _jobExpenseRepository = new JobExpenseRepository(_repositoryManager.Repository);
            _jobInvoiceLineRepository = new JobInvoiceLineRepository(_repositoryManager.Repository);
            _jobJournalRepository = new JobJournalRepository(_repositoryManager.Repository);
            _jobMetaDataRepository = new JobMetaDataRepository(_repositoryManager.Repository);
            _jobNoteRepository = new JobNoteRepository(_repositoryManager.Repository);
            _jobOrderLineRepository = new JobOrderLineRepository(_repositoryManager.Repository);
            _jobPhotoRepository = new JobPhotoRepository(_repositoryManager.Repository);
            _jobReturnLineRepository = new JobReturnLineRepository(_repositoryManager.Repository);
            _jobTaskRepository = new JobTaskRepository(_repositoryManager.Repository);
            _jobTimeSheetRepository = new JobTimeSheetRepository(_repositoryManager.Repository);
            _jobTypeRepository = new JobTypeRepository(_repositoryManager.Repository);
            _selrerioDefDataRepository = new SelrerioDefDataRepository(_repositoryManager.Repository);
            _paymentRepository = new PaymentRepository(_repositoryManager.Repository);
            _qxJobFormRepository = new QxJobFormRepository(_repositoryManager.Repository);
            _referentialDataLinkChildRepository = new ReferentialDataLinkChildRepository(_repositoryManager.Repository);
            _referentialDataLinkParentRepository = new ReferentialDataLinkParentRepository(_repositoryManager.Repository);

            // The base configuration runs after this class's fields are assigned.
            base.ConfigureRepositories();
        }

        /// <summary>
        /// Each Patch call receives its slice of the model, and most also receive the new job id so
        /// their rows can be tied to the job created here.
        /// </summary>
        public async Task<JobAddedResult> AddJobAsync(JobPatchOperationModel jobPatchOperationModel)
        {
            try
            {
                // A null model or a null job patch is logged as a warning and thrown as
                // NullReferenceException before any transaction begins; the catch below logs it
                // again and rethrows it.
                if (jobPatchOperationModel is null || jobPatchOperationModel.job is null)
                {
                    _logger.LogWarning($"Job cannot be identified when attempting to create.");
                    throw new NullReferenceException("Job cannot be identified when attempting to create.");
                }

                // A job patch with no operations is rejected the same way, because there would be
                // nothing to build the job from.
                if (!_jsonPatchDocumentService.HasOperations(jobPatchOperationModel.job))
                {
                    _logger.LogWarning($"Job cannot be created as no operations have been identified.");
                    throw new NullReferenceException("Job cannot be created as no operations have been identified.");
                }

                // Everything from here to the commit forms a single unit, so a failure in any
                // later patch undoes the job and all the child rows already written.
                await BeginTransactionAsync();

                // The id is generated in code and not by the database, so the same value can be
                // passed to every child patch and used to read the job back.
                var newJobId = Guid.NewGuid();
                // The job is patched first, with null as the second argument, so it is written
                // before any of the child patches that refer to newJobId.
                await PatchJob(jobPatchOperationModel.job, null, newJobId);
                await PatchCredits(jobPatchOperationModel.credits, newJobId);
                await PatchEntityDocStores(jobPatchOperationModel.entityDocStores, newJobId);

                await PatchJobContacts(jobPatchOperationModel.jobContacts, newJobId);
                await PatchJobExpenses(jobPatchOperationModel.jobExpenses, newJobId);
                await PatchJobInvoiceLines(jobPatchOperationModel.jobInvoiceLines, newJobId);
                await PatchJobForms(jobPatchOperationModel.jobForms, newJobId);
                await PatchMetaData(jobPatchOperationModel.jobMetaData, newJobId);
                await PatchJobNotes(jobPatchOperationModel.jobNotes, newJobId);
                await PatchJobOrderLines(jobPatchOperationModel.jobOrderLines, newJobId);
                await PatchJobParts(jobPatchOperationModel.jobParts, newJobId);
                await PatchJobPhotos(jobPatchOperationModel.jobPhotos, newJobId);
                await PatchJobReturnLines(jobPatchOperationModel.jobReturnLines, newJobId);
                await PatchJobTasks(jobPatchOperationModel.jobTasks, newJobId);
                await PatchJobTaskAssets(jobPatchOperationModel.jobAssets, newJobId);
                // These two calls get no job id, unlike the others, and they run after
                // PatchJobTaskAssets.
                await PatchJobTaskAssetParts(jobPatchOperationModel.jobTaskAssetParts);
                await PatchJobTaskAssetForms(jobPatchOperationModel.jobTaskAssetForms);
                await PatchDefDatas(jobPatchOperationModel.selrerioDefDatas, newJobId);
                await PatchPayments(jobPatchOperationModel.payments, newJobId);
                await PatchReferentialDataLinkChildren(jobPatchOperationModel.referentialDataLinkChilds, newJobId);
                await PatchReferentialDataLinkParents(jobPatchOperationModel.ReferentialDataLinkParents, newJobId);
                await PatchFollowUpActions(jobPatchOperationModel.followUpActions, newJobId);
                await PatchFollowUpActionStateEvents(jobPatchOperationModel.followUpActionStateEvents, newJobId);
                await PatchIoTAlerts(jobPatchOperationModel.ioTAlerts, newJobId);
                await PatchJobEngineers(jobPatchOperationModel.jobEngineers, newJobId);
                await PatchJobTimeSheets(jobPatchOperationModel.jobTimeSheets, newJobId);

                // The job is read back inside the open transaction to get its JobTypeID. If the
                // patches produced no job row, the default forms and tasks are skipped and the
                // method still goes on to commit.
                var createdJob = await _jobRepository.GetByIdAsync(newJobId, false);

                if (createdJob != null)
                {
                    await InsertDefaultJobFormsForJobType(createdJob.JobTypeID, newJobId);
                    await InsertDefaultJobTasksForJobType(createdJob.JobTypeID, newJobId);
                }

                // Batched events are sent only after the commit succeeds; if the commit throws,
                // control jumps to the catch and no events are sent.
                await CommitTransactionAsync(false);
                await _garnoNiaEventService.SendAllBatchedEventsAsync();

                // The job is loaded again after the commit, this time with true as the second
                // argument, and that copy is what gets mapped and returned.
                createdJob = await _jobRepository.GetByIdAsync(newJobId, true);
                var jobModel = _mapper.Map<JobModel>(createdJob);

                // PhantomId is copied unchanged from the request, so the caller can pair its
                // request with the job that was created.
                var result = new JobAddedResult
                {
                    PhantomId = jobPatchOperationModel.phantomId,
                    JobModel = jobModel,
                };

                return result;
            }
            catch (Exception exc)
            {
                // The exception is logged and the transaction is rolled back before it is
                // rethrown, so callers still see the original failure.
                _logger.LogError(exc, "Exception when trying to add the job");
                await RollbackTransactionAsync();
                throw;
            }
        }

        /// <summary>
        /// Adds one QxJobForm per form default on the job type, all in a single InsertAsync call.
        /// For example, defaults A with IsOptional true and B with IsOptional false produce two
        /// forms: A with Required false and B with Required true. Nothing is inserted if the type
        /// is missing or has no defaults.
        /// </summary>
        private async Task InsertDefaultJobFormsForJobType(int jobTypeId, Guid newJobId)
        {
            var jobType = await _jobTypeRepository.GetByIdAsync(jobTypeId);

            if (jobType != null && jobType.QxJobFormDefaults != null && jobType.QxJobFormDefaults.Any())
            {
                var QxJobForms = new List<QxJobForm>();
                foreach (var jobFormDefault in jobType.QxJobFormDefaults)
                {
                    // Each form gets a fresh id and a CreateDate taken from local time via
                    // DateTime.Now.
                    var QxJobForm = new QxJobForm
                    {
                        JobFormID = Guid.NewGuid(),
                        JobID = newJobId,
                        CreateDate = DateTime.Now,
                        FormID = jobFormDefault.FormID,
                        Required = !jobFormDefault.IsOptional,
                    };
                    QxJobForms.Add(QxJobForm);
                }
                await _qxJobFormRepository.InsertAsync(QxJobForms);
            }
        }

        /// <summary>
        /// Adds one JobTask per task default on the job type in a single insert. Description,
        /// question type, order and category are copied from the default, and Quantity is always 1.
        /// This method loads the job type again on its own, separately from the form method above.
        /// </summary>
        private async Task InsertDefaultJobTasksForJobType(int jobTypeId, Guid newJobId)
        {
            var jobType = await _jobTypeRepository.GetByIdAsync(jobTypeId);

            if (jobType != null && jobType.JobTaskDefaults != null && jobType.JobTaskDefaults.Any())
            {
                var JobTasks = new List<JobTask>();
                foreach (var jobTaskDefault in jobType.JobTaskDefaults)
                {
                    var jobTask = new JobTask
                    {
                        JobTaskID = Guid.NewGuid(),
                        JobID = newJobId,
                        Description = jobTaskDefault.Description,
                        Quantity = 1,
                        QuestionTypeID = jobTaskDefault.QuestionTypeID,
                        TaskOrder = jobTaskDefault.TaskOrder,
                        TaskCategoryID = jobTaskDefault.TaskCategoryID,
                    };
                    JobTasks.Add(jobTask);
                }
                await _jobTaskRepository.InsertAsync(JobTasks);
            }
        }
    }
}
