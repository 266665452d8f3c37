/*
 * Applies JSON Patch style operations to a job and its child records, writes the results through
 * repositories, and queues change events for some entity types. ConfigureRepositories builds one
 * repository per child table over the shared repository manager, and the protected Patch methods
 * use them. Each Patch method walks its operation list and, for each model, deletes, inserts, or
 * loads, patches and updates one record. PatchJob handles the job itself: it either inserts a new
 * job under a given id, or patches the stored job and, when a web user id is given, writes journal
 * entries for status, date and assignment changes.
 */
using AutoMapper;
using core.repositories.Interfaces;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.JsonPatchDocument;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Services.Interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.services.interfaces;
using onpoint.net.framework.enumerations;
using onpoint.net.framework.services.interfaces;
using mellevan.web.shared.repository.UnitOfWork.JobJournals.Interfaces;
using System.Globalization;
using core.extensions.DataTypes;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.models.Responses.Jobs;
using mellevan.web.shared.contracts.models.Requests.JsonPatchDocument;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// Unit of work for job patching. Repository access, the event service and server settings come
    /// from AppUnitOfWorkBase, closed over IAppRepositoryManager. The patch steps are protected
    /// members for a derived class to call in whatever order it needs; the journal helpers are
    /// public.
    /// </summary>
    public class JobOperationsUnitOfWork<TRepositoryManager> : AppUnitOfWorkBase<IAppRepositoryManager>, IJobOperationsUnitOfWork<IAppRepositoryManager>
    {
        /// <summary>
        /// Per-table repositories, all assigned in ConfigureRepositories over the same
        /// _repositoryManager.Repository. The null! initialisers only satisfy nullable analysis, so
        /// ConfigureRepositories must have run before any Patch method touches these fields.
        /// </summary>
        private IAxJobPartRepository _axJobPartRepository = null!;
        private ICreditRepository _creditRepository = null!;
        private IEngineerRepository _engineerRepository = null!;
        private IEntityDocStoreRepository _entityDocStoreRepository = null!;
        private IIoTAlertRepository _iotAlertRepository = null!;
        /// <summary>
        /// Protected rather than private, so derived classes can reach it directly. Here it serves
        /// PatchJobTasks and the asset job task handling in PatchJobTaskAssets; PatchJob reads and
        /// writes jobs through _repositoryManager.Jobs instead.
        /// </summary>
        protected IJobRepository _jobRepository = null!;
        private IJobContactRepository _jobContactRepository = null!;
        private IJobEngineerRepository _jobEngineerRepository = null!;
        private IJobExpenseRepository _jobExpenseRepository = null!;
        private IFollowUpActionRepository _followUpActionRepository = null!;
        private IFollowUpActionStateEventRepository _followUpActionStateEventRepository = null!;
        private IJobInvoiceLineRepository _jobInvoiceLineRepository = null!;
        private IJobJournalRepository _jobJournalRepository = null!;
        private IJobMetaDataRepository _jobMetaDataRepository = null!;
        private IJobNoteRepository _jobNoteRepository = null!;
        private IJobOrderLineRepository _jobOrderLineRepository = null!;
        private IJobPhotoRepository _jobPhotoRepository = null!;
        private IJobReturnLineRepository _jobReturnLineRepository = null!;
        private IJobTaskRepository _jobTaskRepository = null!;
        private IJobTaskAssetRepository _jobTaskAssetRepository = null!;
        private IJobTaskAssetPartRepository _jobTaskAssetPartRepository = null!;
        private IJobTaskAssetFormRepository _jobTaskAssetFormRepository = null!;
        private IJobTimeSheetRepository _jobTimeSheetRepository = null!;
        private ISelrerioDefDataRepository _selrerioDefDataRepository = null!;
        private IPdaUserRepository _pdaUserRepository = null!;
        private IPaymentRepository _paymentRepository = null!;
        private IQxJobFormRepository _qxJobFormRepository = null!;
        private IQxQuestionTypeRepository _qxQuestionTypeRepository = null!;
        private ISiteRepository _siteRepository = null!;
        private ITaskCategoryRepository _taskCategoryRepository = null!;
        private IReferentialDataLinkChildRepository _referentialDataLinkChildRepository = null!;
        private IReferentialDataLinkParentRepository _referentialDataLinkParentRepository = null!;

        /// <summary>
        /// Converts between stored entities and the *Model types that patch documents apply to.
        /// Every update path maps entity to model, applies the patch to the model, then maps the
        /// model back to an entity before saving it.
        /// </summary>
        private IMapper _mapper;
        /// <summary>
        /// Used only to warn when PatchJob is asked to patch a job id that cannot be found.
        /// </summary>
        private readonly ILogger<JobOperationsUnitOfWork<IAppRepositoryManager>> _logger;
        /// <summary>
        /// Protected so derived classes use the same helper that reports whether operations exist,
        /// classifies a model as add or remove, builds typed patch documents and extracts whole
        /// values from add operations.
        /// </summary>
        protected readonly IJsonPatchDocumentService _jsonPatchDocumentService;
        /// <summary>
        /// Supplies TruncateSecondsAsync, which AddDateChangedJobJournalsAsync runs on the new
        /// start and end dates before they are compared again and journaled.
        /// </summary>
        private readonly IDateService _dateService;
        /// <summary>
        /// Passed from PatchJob into the journal helpers as their languageService argument.
        /// </summary>
        private readonly ILanguageService _languageService;
        /// <summary>
        /// Decides in PatchJob whether the patched job differs from the stored one; only a
        /// difference queues a job update event.
        /// </summary>
        private readonly IComparisonService _comparisonService;
        /// <summary>
        /// Writes the journal rows for status, date and assignment changes. The Add and Insert
        /// helpers below only decide whether an entry is due and which value it carries.
        /// </summary>
        private readonly IAddJobJournalUnitOfWork<IAppRepositoryManager> _addJobJournalUnitOfWork;

        /// <summary>
        /// The repository manager, event service and server settings go to the base class; the
        /// other services are kept for the patch and journal steps. No repository is created here;
        /// that happens in ConfigureRepositories.
        /// </summary>
        public JobOperationsUnitOfWork(IAppRepositoryManager repositoryManager,
            IOnPointEventService onPointEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            IMapper mapper,
            ILogger<JobOperationsUnitOfWork<IAppRepositoryManager>> logger,
            IJsonPatchDocumentService jsonPatchDocumentService,
            IDateService dateService,
            ILanguageService languageService,
            IComparisonService comparisonService,
            IAddJobJournalUnitOfWork<IAppRepositoryManager> addJobJournalUnitOfWork) :
            base(repositoryManager, onPointEventService, serverApplicationSettingsModel)
        {
            this._mapper = mapper;
            this._logger = logger;
            this._jsonPatchDocumentService = jsonPatchDocumentService;
            this._dateService = dateService;
            this._languageService = languageService;
            this._comparisonService = comparisonService;
            this._addJobJournalUnitOfWork = addJobJournalUnitOfWork;
        }

        /// <summary>
        /// Creates every per-table repository on the same _repositoryManager.Repository object, so
        /// all their reads and writes go through one underlying repository. Then it calls the base
        /// configuration so the base class can set up its own repositories.
        /// </summary>
        public override void ConfigureRepositories()
        {
            _axJobPartRepository = new AxJobPartRepository(_repositoryManager.Repository);
            _creditRepository = new CreditRepository(_repositoryManager.Repository);
            _engineerRepository = new EngineerRepository(_repositoryManager.Repository);
            _entityDocStoreRepository = new EntityDocStoreRepository(_repositoryManager.Repository);
            _followUpActionRepository = new FollowUpActionRepository(_repositoryManager.Repository);
            _followUpActionStateEventRepository = new FollowUpActionStateEventRepository(_repositoryManager.Repository);
            _iotAlertRepository = new IoTAlertRepository(_repositoryManager.Repository);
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
            _jobTaskAssetRepository = new JobTaskAssetRepository(_repositoryManager.Repository);
            _jobTaskAssetPartRepository = new JobTaskAssetPartRepository(_repositoryManager.Repository);
            _jobTaskAssetFormRepository = new JobTaskAssetFormRepository(_repositoryManager.Repository);
            _jobTimeSheetRepository = new JobTimeSheetRepository(_repositoryManager.Repository);
            _selrerioDefDataRepository = new SelrerioDefDataRepository(_repositoryManager.Repository);
            _pdaUserRepository = new PdaUserRepository(_repositoryManager.Repository);
            _paymentRepository = new PaymentRepository(_repositoryManager.Repository);
            _qxJobFormRepository = new QxJobFormRepository(_repositoryManager.Repository);
            _qxQuestionTypeRepository = new QxQuestionTypeRepository(_repositoryManager.Repository);
            _referentialDataLinkChildRepository = new ReferentialDataLinkChildRepository(_repositoryManager.Repository);
            _referentialDataLinkParentRepository = new ReferentialDataLinkParentRepository(_repositoryManager.Repository);
            _siteRepository = new SiteRepository(_repositoryManager.Repository);
            _taskCategoryRepository = new TaskCategoryRepository(_repositoryManager.Repository);

            // Runs after this class's fields are assigned, so the base configuration executes with
            // every repository above already in place.
            base.ConfigureRepositories();
        }

        #region Patch

        /// <summary>
        /// newJobId picks the mode. When it is null or empty by IsNullOrEmpty, the stored job with
        /// id jobEntityOperationModel.id is loaded, patched and updated. Otherwise the operation's
        /// value is read as a whole JobModel and inserted under newJobId. cultureInfo and webUserId
        /// are only used in the update mode, where a non-empty webUserId triggers the journal
        /// entries.
        /// </summary>
        protected async Task PatchJob(EntityOperationModel jobEntityOperationModel, CultureInfo cultureInfo = null, Guid? newJobId = null, Guid? webUserId = null)
        {
            //if operation is null then nothing to do
            if (!_jsonPatchDocumentService.HasOperations(jobEntityOperationModel))
            {
                // Returning here skips storage, events and journals alike, so a model with no
                // operations never produces a change record.
                return;
            }

            //get additional data to set after processing the patch rules
            Job? existingJob = null;
            // jobModel holds the patched or incoming state. existingJob stays null in the create
            // branch, which is why journals are written only in the update branch, where an old
            // and a new snapshot both exist.
            JobModel jobModel = null;
            // if no new job id then patch the existing job
            if (newJobId.IsNullOrEmpty())
            {
                // if we are patching existing job then create patch document
                JsonPatchDocument<JobModel> jobPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobModel>(jobEntityOperationModel);

                //get the existing job
                existingJob = await _repositoryManager.Jobs.GetByIdAsync(jobEntityOperationModel.id);
                // A job id that cannot be found is logged and the method ends without throwing; no
                // update, event or journal follows for it.
                if (existingJob == null)
                {
                    _logger.LogWarning($"Skipping job with identifier of {jobEntityOperationModel.id} as it was not found");
                    return;
                }

                //get job model
                jobModel = _mapper.Map<JobModel>(existingJob);

                //process the operation and set the job values
                jobPatchDocument.ApplyTo(jobModel);

                //add changed data to batch
                var updatedJob = _mapper.Map<Job>(jobModel);
                // The comparison runs on the mapped entities before SetMissingProperties. The
                // fresh ServerModifyDate therefore never counts as a change. For example, a patch
                // that sets a field to the value it already holds queues no update event, yet the
                // row is still written below.
                if (!_comparisonService.ObjectsAreTheSame(existingJob, updatedJob))
                {
                    // The event carries the job id and the InstanceName from the server
                    // application settings, added through AddToBatchAsync.
                    await this._onPointEventService.AddToBatchAsync(EntityName.job, EntityEvent.update, jobEntityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }

                //update job
                updatedJob = await SetMissingProperties(updatedJob, false);
                // The update is written whether or not the comparison found a change, so the
                // server modify date, site name and PDA user are refreshed on every patch of an
                // existing job.
                await _repositoryManager.Jobs.UpdateAsync(updatedJob);

                // history in job journal if the job has changed 
                if (!webUserId.IsNullOrEmpty())
                {
                    // The web user is looked up only to supply UserName to the journal entries.
                    // Each helper compares existingJob with updatedJob itself, so an unchanged
                    // field writes nothing.
                    WebUser webUser = await _repositoryManager.WebUsers.GetByIdAsync(webUserId.Value);
                    // Entries are added in a fixed order: status first, then start and end date,
                    // then team or engineer assignment.
                    await AddStatusChangedJobJournalAsync(webUser, cultureInfo, _languageService, _repositoryManager.JobStatuses, _repositoryManager.JobJournals, existingJob, updatedJob);
                    await AddDateChangedJobJournalsAsync(webUser, cultureInfo, _languageService, _repositoryManager.JobJournals, existingJob, updatedJob);
                    await AddUserChangedJobJournalAsync(webUser, cultureInfo, _languageService, _repositoryManager.Teams, _repositoryManager.Engineers, _repositoryManager.JobJournals, existingJob, updatedJob);
                }
            }
            else
            {
                // get job from operation
                jobModel = _jsonPatchDocumentService.GetOperationValue<JobModel>(jobEntityOperationModel);

                //create job
                var job = _mapper.Map<Job>(jobModel);
                // The caller's id replaces whatever JobID the mapped model carried, so the
                // inserted row and the create event below both use newJobId.
                job.JobID = newJobId.Value;
                // isCreated true stamps ServerCreateDate instead of ServerModifyDate and also
                // fills site name and PDA user before the insert.
                job = await SetMissingProperties(job, true);
                await _repositoryManager.Jobs.InsertAsync(job);

                // add changed data to batch
                await this._onPointEventService.AddToBatchAsync(EntityName.job, EntityEvent.create, newJobId.Value, this._serverApplicationSettingsModel.Value.InstanceName);
            }

          
        }

        /// <summary>
        /// Processes credit operations in list order. A remove deletes by the operation id, an add
        /// inserts the operation's value as a new Credit, and anything else patches the stored
        /// credit with that id. No events are queued for credits.
        /// </summary>
        protected async Task PatchCredits(List<EntityOperationModel> creditEntityOperationModels, Guid? newJobId = null)
        {
            // HasOperations is asked about the whole list; when it reports nothing to do, the loop
            // never runs and nothing is read or written.
            if (!_jsonPatchDocumentService.HasOperations(creditEntityOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in creditEntityOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    // Removes are tested before adds, and continue skips the add and update
                    // branches for this model, so a model classified as a remove is never also
                    // inserted or patched.
                    await this._creditRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                // A model that is neither remove nor add falls to the else branch and is treated
                // as a patch of an existing row identified by entityOperationModel.id.
                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get credit model from operation
                    var creditModel = _jsonPatchDocumentService.GetOperationValue<CreditModel>(entityOperationModel);
                    var credit = _mapper.Map<Credit>(creditModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        // Example: adding a credit while creating job G sets credit.JobID to G
                        // even if the payload named another job. With newJobId null, the JobID
                        // from the payload stands.
                        credit.JobID = newJobId;
                    }

                    await _creditRepository.InsertAsync(credit);
                }
                else
                {
                    //get credit data to update
                    var creditData = await _creditRepository.GetByIdAsync(entityOperationModel.id);
                    // An update whose id is not found is skipped silently; nothing is inserted in
                    // its place and no error is raised.
                    if (creditData != null)
                    {
                        //create credit patch document
                        var creditPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<CreditModel>(entityOperationModel);
                        var creditModel = _mapper.Map<CreditModel>(creditData);

                        //process the operation and set the credit values
                        creditPatchDocument.ApplyTo(creditModel);

                        // ApplyTo changes creditModel in place, so the Credit mapped back here
                        // carries the patched values together with everything the model took from
                        // the stored row.
                        var credit = _mapper.Map<Credit>(creditModel);
                        await this._creditRepository.UpdateAsync(credit);
                    }
                }
            }
        }

        /// <summary>
        /// Same remove, add and update pattern as PatchCredits, applied to document store rows;
        /// newJobId, when given, overrides the JobID of every added row. No events are queued.
        /// </summary>
        protected async Task PatchEntityDocStores(List<EntityOperationModel> entityDocStorePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(entityDocStorePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in entityDocStorePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._entityDocStoreRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get entity doc store model from operation
                    var entityDocStoreModel = _jsonPatchDocumentService.GetOperationValue<EntityDocStoreModel>(entityOperationModel);
                    var entityDocStore = _mapper.Map<EntityDocStore>(entityDocStoreModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        // Only filled from newJobId when one is passed; otherwise the mapped
                        // entity keeps the JobID from the operation payload.
                        entityDocStore.JobID = newJobId;
                    }

                    await _entityDocStoreRepository.InsertAsync(entityDocStore);
                }
                else
                {
                    //get entity doc store data to update
                    var entityDocStoreData = await _entityDocStoreRepository.GetByIdAsync(entityOperationModel.id);
                    // A document store row that cannot be found is skipped, so an update for a
                    // deleted row has no effect.
                    if (entityDocStoreData != null)
                    {
                        //create entity doc store patch document
                        var entityDocStorePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<EntityDocStoreModel>(entityOperationModel);
                        var entityDocStoreModel = _mapper.Map<EntityDocStoreModel>(entityDocStoreData);

                        //process the entity doc store operation and set the entity doc store values
                        entityDocStorePatchDocument.ApplyTo(entityDocStoreModel);

                        var entityDocStore = _mapper.Map<EntityDocStore>(entityDocStoreModel);
                        await this._entityDocStoreRepository.UpdateAsync(entityDocStore);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other child patches, contacts are keyed by the pair of operation id and
        /// jobId, and jobId is required rather than optional. Deletes and lookups use both ids, and
        /// every added contact is forced onto jobId.
        /// </summary>
        protected async Task PatchJobContacts(List<EntityOperationModel> jobContactPatchOperationModels, Guid jobId)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobContactPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobContactPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    // The delete is given both the contact id and jobId, so it is scoped to this
                    // job's link rather than to the contact id alone.
                    await this._jobContactRepository.DeleteByCompositeIdsAsync(entityOperationModel.id, jobId);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job contact model from operation
                    var jobContactModel = _jsonPatchDocumentService.GetOperationValue<JobContactModel>(entityOperationModel);
                    var jobContact = _mapper.Map<JobContact>(jobContactModel);

                    // Set unconditionally, so a payload JobID is always replaced. For example,
                    // adding contact C with jobId J inserts the pair C and J, whatever job the
                    // payload named.
                    jobContact.JobID = jobId;

                    await _jobContactRepository.InsertAsync(jobContact);
                }
                else
                {
                    //get job contact data to update
                    var jobContactData = await _jobContactRepository.GetByCompositeIdsAsync(entityOperationModel.id, jobId);
                    // The lookup uses the same id pair, so a contact that is not linked to jobId
                    // is skipped rather than patched.
                    if (jobContactData != null)
                    {
                        //create job contact patch document
                        var jobContactPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobContactModel>(entityOperationModel);
                        var jobContactModel = _mapper.Map<JobContactModel>(jobContactData);

                        //process the current operation and set the job contact values
                        jobContactPatchDocument.ApplyTo(jobContactModel);

                        //update job contact
                        var jobContact = _mapper.Map<JobContact>(jobContactModel);

                        await this._jobContactRepository.UpdateAsync(jobContact);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other child patches, but it also queues jobExpense events: a create
        /// after each insert and an update after each successful patch. Deletes queue nothing.
        /// </summary>
        protected async Task PatchJobExpenses(List<EntityOperationModel> jobExpensePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobExpensePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobExpensePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobExpenseRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job expense model from operation
                    var jobExpenseModel = _jsonPatchDocumentService.GetOperationValue<JobExpenseModel>(entityOperationModel);
                    var jobExpense = _mapper.Map<JobExpense>(jobExpenseModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobExpense.JobID = newJobId;
                    }

                    // The create event uses the operation's id, not an id read back from the
                    // inserted entity, so the two must agree for the event to point at the new
                    // row.
                    await _jobExpenseRepository.InsertAsync(jobExpense);

                    // add to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobExpense, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job expense data to update
                    var jobExpenseData = await _jobExpenseRepository.GetByIdAsync(entityOperationModel.id);
                    // An expense that cannot be found is skipped, and so is its update event; only
                    // rows actually updated are announced.
                    if (jobExpenseData != null)
                    {
                        //create job expense patch document
                        var jobExpensePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobExpenseModel>(entityOperationModel);
                        var jobExpenseModel = _mapper.Map<JobExpenseModel>(jobExpenseData);

                        //process the job expense operation and set the job expense data values
                        jobExpensePatchDocument.ApplyTo(jobExpenseModel);

                        //update job expense
                        var jobExpense = _mapper.Map<JobExpense>(jobExpenseModel);

                        await this._jobExpenseRepository.UpdateAsync(jobExpense);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobExpense, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        /// <summary>
        /// Same remove, add and update pattern for invoice lines, with no events queued. newJobId,
        /// when given, overrides the JobID of every added line.
        /// </summary>
        protected async Task PatchJobInvoiceLines(List<EntityOperationModel> jobInvoiceLinePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobInvoiceLinePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobInvoiceLinePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobInvoiceLineRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job invoice line model from operation
                    var jobInvoiceLineModel = _jsonPatchDocumentService.GetOperationValue<JobInvoiceLineModel>(entityOperationModel);
                    var jobInvoiceLine = _mapper.Map<JobInvoiceLine>(jobInvoiceLineModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobInvoiceLine.JobID = newJobId.Value;
                    }

                    await _jobInvoiceLineRepository.InsertAsync(jobInvoiceLine);
                }
                else
                {
                    //get job invoice line data to update
                    var jobInvoiceLineData = await _jobInvoiceLineRepository.GetByIdAsync(entityOperationModel.id);
                    // An invoice line that cannot be found is skipped without error.
                    if (jobInvoiceLineData != null)
                    {
                        //create job invoice line patch document
                        var jobInvoiceLinePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobInvoiceLineModel>(entityOperationModel);
                        var jobInvoiceLineModel = _mapper.Map<JobInvoiceLineModel>(jobInvoiceLineData);

                        //process the job invoice line operation and set the job invoice line values
                        jobInvoiceLinePatchDocument.ApplyTo(jobInvoiceLineModel);

                        //update job invoice line
                        var jobInvoiceLine = _mapper.Map<JobInvoiceLine>(jobInvoiceLineModel);
                        await this._jobInvoiceLineRepository.UpdateAsync(jobInvoiceLine);
                    }
                }
            }
        }

        /// <summary>
        /// Job forms are stored as QxJobForm entities and patched through JobFormModel. Inserts and
        /// updates queue jobForm create and update events keyed by the operation id; deletes queue
        /// none.
        /// </summary>
        protected async Task PatchJobForms(List<EntityOperationModel> jobFormPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobFormPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobFormPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._qxJobFormRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job form model from operation
                    var qxJobFormModel = _jsonPatchDocumentService.GetOperationValue<JobFormModel>(entityOperationModel);
                    var qxJobForm = _mapper.Map<QxJobForm>(qxJobFormModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        qxJobForm.JobID = newJobId;
                    }

                    // The insert runs before the event is queued, so a failed insert throws before
                    // any create event for this form is added.
                    await _qxJobFormRepository.InsertAsync(qxJobForm);

                    // add to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobForm, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job form line data to update
                    var qxJobData = await _qxJobFormRepository.GetByIdAsync(entityOperationModel.id);
                    // Only a form that is found is patched and announced; an unknown id produces
                    // neither an update nor an event.
                    if (qxJobData != null)
                    {
                        // create job form patch document
                        var qxJobFormPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobFormModel>(entityOperationModel);
                        var qxJobFormModel = _mapper.Map<JobFormModel>(qxJobData);

                        //process the job form operation and set the job form values
                        qxJobFormPatchDocument.ApplyTo(qxJobFormModel);

                        //update job form line
                        var qxJob = _mapper.Map<QxJobForm>(qxJobFormModel);

                        await this._qxJobFormRepository.UpdateAsync(qxJob);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobForm, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job metadata rows with the shared remove, add and update pattern. newJobId
        /// overrides the JobID of added rows, and no events are queued.
        /// </summary>
        protected async Task PatchMetaData(List<EntityOperationModel> jobMetaDataPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobMetaDataPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobMetaDataPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobMetaDataRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job meta data model from operation
                    var jobMetaDataModel = _jsonPatchDocumentService.GetOperationValue<JobMetaDataModel>(entityOperationModel);
                    var jobMetaData = _mapper.Map<JobMetaData>(jobMetaDataModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobMetaData.JobID = newJobId.Value;
                    }

                    await _jobMetaDataRepository.InsertAsync(jobMetaData);
                }
                else
                {
                    //get job meta data to update
                    var jobMetaDataData = await _jobMetaDataRepository.GetByIdAsync(entityOperationModel.id);
                    // Metadata that cannot be found is skipped, so a patch for a removed row is
                    // dropped without error.
                    if (jobMetaDataData != null)
                    {
                        //create job meta data patch document
                        var jobMetaDataPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobMetaDataModel>(entityOperationModel);
                        var jobMetaDataModel = _mapper.Map<JobMetaDataModel>(jobMetaDataData);

                        //process the job meta data operation and set the job meta data values
                        jobMetaDataPatchDocument.ApplyTo(jobMetaDataModel);

                        //update job meta data
                        var jobMetaData = _mapper.Map<JobMetaData>(jobMetaDataModel);

                        await this._jobMetaDataRepository.UpdateAsync(jobMetaData);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job notes with the shared pattern and queues jobNote create and update events
        /// for inserts and successful updates; deletes are not announced.
        /// </summary>
        protected async Task PatchJobNotes(List<EntityOperationModel> jobNotePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobNotePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobNotePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobNoteRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job note model from operation
                    var jobNoteModel = _jsonPatchDocumentService.GetOperationValue<JobNoteModel>(entityOperationModel);
                    var jobNote = _mapper.Map<JobNote>(jobNoteModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobNote.JobID = newJobId.Value;
                    }

                    // Example: an add operation with id N on a new job G inserts the note with
                    // JobID G, then queues a create event for N.
                    await _jobNoteRepository.InsertAsync(jobNote);

                    // add to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobNote, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job note data to update
                    var jobNoteData = await _jobNoteRepository.GetByIdAsync(entityOperationModel.id);
                    // An unknown note id skips both the update and its update event.
                    if (jobNoteData != null)
                    {
                        //create job note patch document
                        var jobNotePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobNoteModel>(entityOperationModel);
                        var jobNoteModel = _mapper.Map<JobNoteModel>(jobNoteData);

                        //process the job note operation and set the job note values
                        jobNotePatchDocument.ApplyTo(jobNoteModel);

                        //update job note
                        var jobNote = _mapper.Map<JobNote>(jobNoteModel);

                        await this._jobNoteRepository.UpdateAsync(jobNote);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobNote, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job order lines with the shared pattern; newJobId overrides the JobID of added
        /// lines, and no events are queued.
        /// </summary>
        protected async Task PatchJobOrderLines(List<EntityOperationModel> jobOrderLinePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobOrderLinePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobOrderLinePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobOrderLineRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job order line model from operation
                    var jobOrderLineModel = _jsonPatchDocumentService.GetOperationValue<JobOrderLineModel>(entityOperationModel);
                    var jobOrderLine = _mapper.Map<JobOrderLine>(jobOrderLineModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobOrderLine.JobID = newJobId.Value;
                    }

                    await _jobOrderLineRepository.InsertAsync(jobOrderLine);
                }
                else
                {
                    //get job order line data to update
                    var jobOrderLineData = await _jobOrderLineRepository.GetByIdAsync(entityOperationModel.id);
                    // An order line that cannot be found is skipped silently.
                    if (jobOrderLineData != null)
                    {
                        //create job order line patch document
                        var jobOrderLinePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobOrderLineModel>(entityOperationModel);
                        var jobOrderLineModel = _mapper.Map<JobOrderLineModel>(jobOrderLineData);

                        //process the job order line operation and set the job order line values
                        jobOrderLinePatchDocument.ApplyTo(jobOrderLineModel);

                        //update job order line
                        var jobOrderLine = _mapper.Map<JobOrderLine>(jobOrderLineModel);
                        await this._jobOrderLineRepository.UpdateAsync(jobOrderLine);
                    }
                }
            }
        }

        /// <summary>
        /// Job parts are stored as AxJobPart entities and patched through JobPartModel. Inserts and
        /// updates queue jobPart create and update events keyed by the operation id.
        /// </summary>
        protected async Task PatchJobParts(List<EntityOperationModel> jobPartPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobPartPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobPartPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._axJobPartRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job part model from operation
                    var axJobPartModel = _jsonPatchDocumentService.GetOperationValue<JobPartModel>(entityOperationModel);
                    var axJobPart = _mapper.Map<AxJobPart>(axJobPartModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        axJobPart.JobID = newJobId;
                    }

                    // The part is inserted before its create event is queued; the event id comes
                    // from the operation model, not from the mapped entity.
                    await _axJobPartRepository.InsertAsync(axJobPart);

                    // add to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobPart, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job part data to update
                    var axJobPartData = await _axJobPartRepository.GetByIdAsync(entityOperationModel.id);
                    // A part that cannot be found is skipped along with its update event.
                    if (axJobPartData != null)
                    {
                        //create job part patch document
                        var axJobPartPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobPartModel>(entityOperationModel);
                        var axJobPartModel = _mapper.Map<JobPartModel>(axJobPartData);

                        //process the job part operation and set the job part values
                        axJobPartPatchDocument.ApplyTo(axJobPartModel);

                        //update job part
                        var axJobPart = _mapper.Map<AxJobPart>(axJobPartModel);

                        await this._axJobPartRepository.UpdateAsync(axJobPart);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobPart, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job photos with the shared pattern. newJobId overrides the JobID of added
        /// photos, and no events are queued.
        /// </summary>
        protected async Task PatchJobPhotos(List<EntityOperationModel> jobPhotoPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobPhotoPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobPhotoPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobPhotoRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job photo model from operation
                    var jobPhotoModel = _jsonPatchDocumentService.GetOperationValue<JobPhotoModel>(entityOperationModel);
                    var jobPhoto = _mapper.Map<JobPhoto>(jobPhotoModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobPhoto.JobID = newJobId.Value;
                    }

                    await _jobPhotoRepository.InsertAsync(jobPhoto);
                }
                else
                {
                    //get job photo data to update
                    var jobPhotoData = await _jobPhotoRepository.GetByIdAsync(entityOperationModel.id);
                    // A photo id that cannot be found is skipped without error.
                    if (jobPhotoData != null)
                    {
                        //create job photo patch document
                        var jobPhotoPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobPhotoModel>(entityOperationModel);
                        var jobPhotoModel = _mapper.Map<JobPhotoModel>(jobPhotoData);

                        //process the job photo operation and set the job photo values
                        jobPhotoPatchDocument.ApplyTo(jobPhotoModel);

                        //update job photo
                        var jobPhoto = _mapper.Map<JobPhoto>(jobPhotoModel);
                        await this._jobPhotoRepository.UpdateAsync(jobPhoto);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job return lines with the shared pattern. newJobId overrides the JobID of added
        /// lines, and no events are queued.
        /// </summary>
        protected async Task PatchJobReturnLines(List<EntityOperationModel> jobReturnLinePatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobReturnLinePatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobReturnLinePatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobReturnLineRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job return line model from operation
                    var jobReturnLineModel = _jsonPatchDocumentService.GetOperationValue<JobReturnLineModel>(entityOperationModel);
                    var jobReturnLine = _mapper.Map<JobReturnLine>(jobReturnLineModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobReturnLine.JobID = newJobId.Value;
                    }

                    await _jobReturnLineRepository.InsertAsync(jobReturnLine);
                }
                else
                {
                    //get job return line data to update
                    var jobReturnLineData = await _jobReturnLineRepository.GetByIdAsync(entityOperationModel.id);
                    // A return line that cannot be found is skipped without error.
                    if (jobReturnLineData != null)
                    {
                        //create job return line patch document
                        var jobReturnLinePatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobReturnLineModel>(entityOperationModel);
                        var jobReturnLineModel = _mapper.Map<JobReturnLineModel>(jobReturnLineData);

                        //process the job return line operation and set the job return line values
                        jobReturnLinePatchDocument.ApplyTo(jobReturnLineModel);

                        //update job return line
                        var jobReturnLine = _mapper.Map<JobReturnLine>(jobReturnLineModel);
                        await this._jobReturnLineRepository.UpdateAsync(jobReturnLine);
                    }
                }
            }
        }

        /// <summary>
        /// Like the other patches, but removing a task deletes its dependants first, and inserts
        /// and updates queue jobTask events keyed by the operation id.
        /// </summary>
        protected async Task PatchJobTasks(List<EntityOperationModel> jobTaskPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobTaskPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobTaskPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    // first delete all associated assets
                    var jobTaskAssets = await _jobTaskAssetRepository.GetByParentIdAsync(entityOperationModel.id);
                    // For each asset of the task, its parts and forms are deleted first. All
                    // assets of the task are then deleted in one call by task id, and the task
                    // itself last. For example, a task with assets A1 and A2 issues part and form
                    // deletes for A1 and A2, one asset delete by task id, then the task delete.
                    // This leaves no asset, part or form row pointing at the removed task.
                    foreach (var jobTaskAsset in jobTaskAssets)
                    {
                        await this._jobTaskAssetPartRepository.DeleteByParentIdAsync(jobTaskAsset.JobTaskAssetID);
                        await this._jobTaskAssetFormRepository.DeleteByParentIdAsync(jobTaskAsset.JobTaskAssetID);
                    }

                    await this._jobTaskAssetRepository.DeleteByParentIdAsync(entityOperationModel.id);

                    // then delete the job task
                    await this._jobTaskRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job task model from operation
                    var jobTaskModel = _jsonPatchDocumentService.GetOperationValue<JobTaskModel>(entityOperationModel);
                    var jobTask = _mapper.Map<JobTask>(jobTaskModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobTask.JobID = newJobId;
                    }

                    // An added task keeps the JobID from the payload unless newJobId overrides it,
                    // then a create event is queued under the operation id.
                    await _jobTaskRepository.InsertAsync(jobTask);

                    // add changed data to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobTask, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job task data to update
                    var jobTaskData = await _jobTaskRepository.GetByIdAsync(entityOperationModel.id);
                    // A task that cannot be found is skipped along with its update event.
                    if (jobTaskData != null)
                    {
                        //create job task patch document
                        var jobTaskPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobTaskModel>(entityOperationModel);
                        var jobTaskModel = _mapper.Map<JobTaskModel>(jobTaskData);

                        //process the job task operation and set the job task values
                        jobTaskPatchDocument.ApplyTo(jobTaskModel);

                        //update job task
                        var jobTask = _mapper.Map<JobTask>(jobTaskModel);
                        await this._jobTaskRepository.UpdateAsync(jobTask);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobTask, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        /// <summary>
        /// Assets hang off a single asset job task per job rather than the task each payload names.
        /// The method finds that task for jobId, creating it when absent, and points every added or
        /// updated asset at it. Removes run first, and a remove can delete the asset task once no
        /// assets remain and the batch adds none.
        /// </summary>
        protected async Task PatchJobTaskAssets(List<EntityOperationModel> jobTaskAssetPatchOperationModels, Guid jobId)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobTaskAssetPatchOperationModels))
            {
                return;
            }

            // check there is job task, if not create one
            var jobTaskAsAsset = await this._jobTaskRepository.GetByAssetQuestionTypeAndJobAsync(jobId);
            if (jobTaskAsAsset == null)
            {
                // get asset question type
                var assetQuestionType = await _qxQuestionTypeRepository.GetAssetQuestionTypeAsync();
                // Both lookups must succeed before a task can be created. A question type or task
                // category that is not found aborts the whole call with NullReferenceException
                // before anything is written.
                if (assetQuestionType == null)
                {
                    throw new NullReferenceException("assetQuestionType cannot be null");
                }

                // get asset task category
                var assetTaskCategory = await _taskCategoryRepository.GetTaskCategoryByTaskCategoryDescriptionAsync("Task Category One");
                if (assetTaskCategory == null)
                {
                    throw new NullReferenceException("assetTaskCategory cannot be null");
                }

                // The new task gets a fresh id, is enabled with quantity 1 and description
                // "Asset", and takes its question type and category from the lookups above.
                jobTaskAsAsset = new JobTask();
                jobTaskAsAsset.JobTaskID = Guid.NewGuid();
                jobTaskAsAsset.QuestionTypeID = assetQuestionType.QuestionTypeID;
                jobTaskAsAsset.JobID = jobId;
                jobTaskAsAsset.Enabled = true;
                jobTaskAsAsset.Quantity = 1;
                jobTaskAsAsset.Description = "Asset";
                jobTaskAsAsset.TaskCategoryID = assetTaskCategory.TaskCategoryID;
                jobTaskAsAsset.TaskOrder = 999;

                // Inserted before any asset operation is processed, so assets added below can
                // reference its JobTaskID at once.
                await this._jobTaskRepository.InsertAsync(jobTaskAsAsset);
            }

            //remove operations should be processed first so job tasks stay for the assets added after them
            jobTaskAssetPatchOperationModels = jobTaskAssetPatchOperationModels
                .OrderByDescending(operationModel => operationModel.operations.Any(operations => operations.op.Equals("remove", StringComparison.OrdinalIgnoreCase) && operations.path.Equals("/", StringComparison.OrdinalIgnoreCase)))
                .ToList();

            // The list was reordered above. OrderByDescending on a bool puts true first and is
            // stable, so, for example, [add A, remove B, update C] becomes [remove B, add A,
            // update C]: removes lead and the rest keep their relative order.
            foreach (var entityOperationModel in jobTaskAssetPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    // first delete all associated
                    await this._jobTaskAssetPartRepository.DeleteByParentIdAsync(entityOperationModel.id);
                    // Parts and forms keyed to this asset id go first, then the asset row itself,
                    // the same child-before-parent order that PatchJobTasks uses.
                    await this._jobTaskAssetFormRepository.DeleteByParentIdAsync(entityOperationModel.id);

                    // then job task asset
                    await this._jobTaskAssetRepository.DeleteAsync(entityOperationModel.id);

                    // remove asset job task if required, keeping it for the assets this batch adds
                    if (jobTaskAsAsset != null && !jobTaskAssetPatchOperationModels.Any(_jsonPatchDocumentService.IsAddOperation) && !await _jobTaskRepository.HasJobTaskAssetsAsync(jobTaskAsAsset.JobTaskID))
                    {
                        // The asset task is deleted only when no operation in the whole list is an
                        // add and HasJobTaskAssetsAsync reports no assets left under it. For
                        // example, removing the last asset while the list also adds one keeps the
                        // task; removing the last asset with no adds deletes it.
                        await this._jobTaskRepository.DeleteAsync(jobTaskAsAsset);
                    }

                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    var jobTaskAssetModel = _jsonPatchDocumentService.GetOperationValue<JobTaskAssetModel>(entityOperationModel);
                    var axJobTaskAsset = _mapper.Map<AxJobTaskAsset>(jobTaskAssetModel);
                    // The payload's JobTaskID is overwritten with the asset task's id, so an added
                    // asset always lands under that task, whatever task the client sent.
                    axJobTaskAsset.JobTaskID = jobTaskAsAsset?.JobTaskID;

                    await _jobTaskAssetRepository.InsertAsync(axJobTaskAsset);
                }
                else
                {
                    //get job task asset data to update
                    var jobTaskAssetData = await _jobTaskAssetRepository.GetByIdAsync(entityOperationModel.id);
                    if (jobTaskAssetData != null)
                    {
                        //create job task asset patch document
                        var jobTaskAssetPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobTaskAssetModel>(entityOperationModel);
                        var jobTaskAssetModel = _mapper.Map<JobTaskAssetModel>(jobTaskAssetData);

                        //process the job task asset operation and set the job task asset values
                        jobTaskAssetPatchDocument.ApplyTo(jobTaskAssetModel);

                        //update job task asset
                        var jobTaskAsset = _mapper.Map<AxJobTaskAsset>(jobTaskAssetModel);
                        // Updated assets are re-pointed at the asset task as well, so a JobTaskID
                        // change in the patch document does not persist.
                        jobTaskAsset.JobTaskID = jobTaskAsAsset?.JobTaskID;

                        await this._jobTaskAssetRepository.UpdateAsync(jobTaskAsset);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no job id: added parts keep whatever asset link the payload carries, and deletes
        /// and updates go by the part's own id. No events are queued.
        /// </summary>
        protected async Task PatchJobTaskAssetParts(List<EntityOperationModel> jobTaskAssetPartPatchOperationModels)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobTaskAssetPartPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobTaskAssetPartPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobTaskAssetPartRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    var jobTaskAssetPartModel = _jsonPatchDocumentService.GetOperationValue<JobTaskAssetPartModel>(entityOperationModel);
                    var axJobTaskAssetPart = _mapper.Map<AxJobTaskAssetPart>(jobTaskAssetPartModel);

                    await _jobTaskAssetPartRepository.InsertAsync(axJobTaskAssetPart);
                }
                else
                {
                    //get job task asset part data to update
                    var jobTaskAssetPartData = await _jobTaskAssetPartRepository.GetByIdAsync(entityOperationModel.id);
                    // A part that cannot be found is skipped without error.
                    if (jobTaskAssetPartData != null)
                    {
                        //create job task asset part patch document
                        var jobTaskAssetPartPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobTaskAssetPartModel>(entityOperationModel);
                        var jobTaskAssetPartModel = _mapper.Map<JobTaskAssetPartModel>(jobTaskAssetPartData);

                        //process the job task asset part operation and set the job task asset part values
                        jobTaskAssetPartPatchDocument.ApplyTo(jobTaskAssetPartModel);

                        //update job task asset part
                        var jobTaskAssetPart = _mapper.Map<AxJobTaskAssetPart>(jobTaskAssetPartModel);

                        await this._jobTaskAssetPartRepository.UpdateAsync(jobTaskAssetPart);
                    }
                }
            }
        }

        /// <summary>
        /// Same shape as PatchJobTaskAssetParts for asset forms: no job id, and added forms keep
        /// the links from the payload. Deletes and updates use the form's own id, and no events are
        /// queued.
        /// </summary>
        protected async Task PatchJobTaskAssetForms(List<EntityOperationModel> jobTaskAssetFormPatchOperationModels)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobTaskAssetFormPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobTaskAssetFormPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobTaskAssetFormRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    var jobTaskAssetFormModel = _jsonPatchDocumentService.GetOperationValue<JobTaskAssetFormModel>(entityOperationModel);
                    var axJobTaskAssetform = _mapper.Map<AxJobTaskAssetForm>(jobTaskAssetFormModel);

                    await _jobTaskAssetFormRepository.InsertAsync(axJobTaskAssetform);
                }
                else
                {
                    //get job task asset form data to update
                    var jobTaskAssetFormData = await _jobTaskAssetFormRepository.GetByIdAsync(entityOperationModel.id);
                    // A form that cannot be found is skipped without error.
                    if (jobTaskAssetFormData != null)
                    {
                        //create job task asset form patch document
                        var jobTaskAssetFormPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobTaskAssetFormModel>(entityOperationModel);
                        var jobTaskAssetFormModel = _mapper.Map<JobTaskAssetFormModel>(jobTaskAssetFormData);

                        //process the job task asset form operation and set the job task asset form values
                        jobTaskAssetFormPatchDocument.ApplyTo(jobTaskAssetFormModel);

                        //update job task asset form
                        var jobTaskAssetForm = _mapper.Map<AxJobTaskAssetForm>(jobTaskAssetFormModel);

                        await this._jobTaskAssetFormRepository.UpdateAsync(jobTaskAssetForm);
                    }
                }
            }
        }

        /// <summary>
        /// Patches SelrerioDefData rows through SelrerioDefDataModel with the shared pattern.
        /// newJobId overrides the JobID of added rows, and no events are queued.
        /// </summary>
        protected async Task PatchDefDatas(List<EntityOperationModel> defDataPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(defDataPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in defDataPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._selrerioDefDataRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get def data model from operation
                    var defDataModel = _jsonPatchDocumentService.GetOperationValue<SelrerioDefDataModel>(entityOperationModel);
                    var defData = _mapper.Map<SelrerioDefData>(defDataModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        defData.JobID = newJobId.Value;
                    }

                    await _selrerioDefDataRepository.InsertAsync(defData);
                }
                else
                {
                    //get def data data to update
                    var defData = await _selrerioDefDataRepository.GetByIdAsync(entityOperationModel.id);
                    // Rows that cannot be found are skipped; the patched model is mapped to a new
                    // entity named selrerioDefData before the update.
                    if (defData != null)
                    {
                        //create def data patch document
                        var defDataPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<SelrerioDefDataModel>(entityOperationModel);
                        var defDataModel = _mapper.Map<SelrerioDefDataModel>(defData);

                        //process the def data operation and set the def data values
                        defDataPatchDocument.ApplyTo(defDataModel);

                        //update def data
                        var selrerioDefData = _mapper.Map<SelrerioDefData>(defDataModel);

                        await this._selrerioDefDataRepository.UpdateAsync(selrerioDefData);
                    }
                }
            }
        }

        /// <summary>
        /// Written with fully qualified type names, but the parameters have the same types as the
        /// other child patches. Payments follow the shared remove, add and update pattern with no
        /// events queued.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchPayments(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> paymentPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(paymentPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in paymentPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._paymentRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get payment model from operation
                    var paymentModel = _jsonPatchDocumentService.GetOperationValue<PaymentModel>(entityOperationModel);
                    var payment = _mapper.Map<Payment>(paymentModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        // newJobId, when given, overrides the payment's JobID; otherwise the
                        // payload's value is kept.
                        payment.JobID = newJobId;
                    }

                    await _paymentRepository.InsertAsync(payment);
                }
                else
                {
                    //get payment data to update
                    var paymentData = await _paymentRepository.GetByIdAsync(entityOperationModel.id);
                    // A payment that cannot be found is skipped without error.
                    if (paymentData != null)
                    {
                        //create payment patch document
                        var paymentPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<PaymentModel>(entityOperationModel);
                        var paymentModel = _mapper.Map<PaymentModel>(paymentData);

                        //process the payment operation and set the payment values
                        paymentPatchDocument.ApplyTo(paymentModel);

                        //update payment
                        var payment = _mapper.Map<Payment>(paymentModel);

                        await this._paymentRepository.UpdateAsync(payment);
                    }
                }
            }
        }

        /// <summary>
        /// Patches referential data link child rows with the shared pattern. newJobId overrides the
        /// JobID of added rows, and no events are queued.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchReferentialDataLinkChildren(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> refDataLinkChildrenPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(refDataLinkChildrenPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in refDataLinkChildrenPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._referentialDataLinkChildRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get ref data link child model from operation
                    var referentialDataLinkChildModel = _jsonPatchDocumentService.GetOperationValue<ReferentialDataLinkChildModel>(entityOperationModel);
                    var referentialDataLinkChild = _mapper.Map<ReferentialDataLinkChild>(referentialDataLinkChildModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        referentialDataLinkChild.JobID = newJobId;
                    }

                    await _referentialDataLinkChildRepository.InsertAsync(referentialDataLinkChild);
                }
                else
                {
                    //get ref data link child data to update
                    var referentialDataLinkChildData = await _referentialDataLinkChildRepository.GetByIdAsync(entityOperationModel.id);
                    // A child link that cannot be found is skipped without error.
                    if (referentialDataLinkChildData != null)
                    {
                        //create ref data link child patch document
                        var referentialDataLinkChildPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<ReferentialDataLinkChildModel>(entityOperationModel);
                        var referentialDataLinkChildModel = _mapper.Map<ReferentialDataLinkChildModel>(referentialDataLinkChildData);

                        //process the ref data link child operation and set the ref data link child values
                        referentialDataLinkChildPatchDocument.ApplyTo(referentialDataLinkChildModel);

                        //update ref data link child
                        var referentialDataLinkChild = _mapper.Map<ReferentialDataLinkChild>(referentialDataLinkChildModel);

                        await this._referentialDataLinkChildRepository.UpdateAsync(referentialDataLinkChild);
                    }
                }
            }
        }

        /// <summary>
        /// Patches referential data link parent rows the same way as the child rows above, with
        /// newJobId overriding JobID on adds and no events queued.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchReferentialDataLinkParents(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> refDataLinkParentPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(refDataLinkParentPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in refDataLinkParentPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._referentialDataLinkParentRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get ref data link parent model from operation
                    var referentialDataLinkParentModel = _jsonPatchDocumentService.GetOperationValue<ReferentialDataLinkParentModel>(entityOperationModel);
                    var referentialDataLinkParent = _mapper.Map<ReferentialDataLinkParent>(referentialDataLinkParentModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        referentialDataLinkParent.JobID = newJobId;
                    }

                    await _referentialDataLinkParentRepository.InsertAsync(referentialDataLinkParent);
                }
                else
                {
                    //get ref data link parent data to update
                    var referentialDataLinkParentData = await _referentialDataLinkParentRepository.GetByIdAsync(entityOperationModel.id);
                    // A parent link that cannot be found is skipped without error.
                    if (referentialDataLinkParentData != null)
                    {
                        //create ref data link parent patch document
                        var referentialDataLinkParentPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<ReferentialDataLinkParentModel>(entityOperationModel);
                        var referentialDataLinkParentModel = _mapper.Map<ReferentialDataLinkParentModel>(referentialDataLinkParentData);

                        //process the ref data link parent operation and set the ref data link parent values
                        referentialDataLinkParentPatchDocument.ApplyTo(referentialDataLinkParentModel);

                        //update ref data link parent
                        var referentialDataLinkParent = _mapper.Map<ReferentialDataLinkParent>(referentialDataLinkParentModel);

                        await this._referentialDataLinkParentRepository.UpdateAsync(referentialDataLinkParent);
                    }
                }
            }
        }

        /// <summary>
        /// Patches follow-up actions with the shared pattern. newJobId overrides the JobID of added
        /// actions, and no events are queued.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchFollowUpActions(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> followUpActionPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(followUpActionPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in followUpActionPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._followUpActionRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get follow up action model from operation
                    var followUpActionModel = _jsonPatchDocumentService.GetOperationValue<FollowUpActionModel>(entityOperationModel);
                    var followUpAction = _mapper.Map<FollowUpAction>(followUpActionModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        followUpAction.JobID = newJobId;
                    }

                    await _followUpActionRepository.InsertAsync(followUpAction);
                }
                else
                {
                    //get follow up action data to update
                    var followUpActionData = await _followUpActionRepository.GetByIdAsync(entityOperationModel.id);
                    // A follow-up action that cannot be found is skipped without error.
                    if (followUpActionData != null)
                    {
                        //create follow up action patch document
                        var followUpActionPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<FollowUpActionModel>(entityOperationModel);
                        var followUpActionModel = _mapper.Map<FollowUpActionModel>(followUpActionData);

                        //process the follow up action operation and set the follow up action values
                        followUpActionPatchDocument.ApplyTo(followUpActionModel);

                        //update follow up action
                        var followUpAction = _mapper.Map<FollowUpAction>(followUpActionModel);

                        await this._followUpActionRepository.UpdateAsync(followUpAction);
                    }
                }
            }
        }

        /// <summary>
        /// State events are stored as FUAStateEvent entities and patched through
        /// FollowUpActionStateEventModel. They follow the shared pattern, with newJobId overriding
        /// JobID on adds.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchFollowUpActionStateEvents(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> followUpActionStateEventPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(followUpActionStateEventPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in followUpActionStateEventPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._followUpActionStateEventRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get follow up action state event model from operation
                    var followUpActionStateEventModel = _jsonPatchDocumentService.GetOperationValue<FollowUpActionStateEventModel>(entityOperationModel);
                    var followUpActionStateEvent = _mapper.Map<FUAStateEvent>(followUpActionStateEventModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        followUpActionStateEvent.JobID = newJobId;
                    }

                    await _followUpActionStateEventRepository.InsertAsync(followUpActionStateEvent);
                }
                else
                {
                    //get follow up action state event data to update
                    var followUpActionStateEventData = await _followUpActionStateEventRepository.GetByIdAsync(entityOperationModel.id);
                    // A state event that cannot be found is skipped without error.
                    if (followUpActionStateEventData != null)
                    {
                        //create follow up action state event patch document
                        var followUpActionStateEventPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<FollowUpActionStateEventModel>(entityOperationModel);
                        var followUpActionStateEventModel = _mapper.Map<FollowUpActionStateEventModel>(followUpActionStateEventData);

                        //process the follow up action state event operation and set the follow up action state event values
                        followUpActionStateEventPatchDocument.ApplyTo(followUpActionStateEventModel);

                        //update follow up action state event
                        var followUpActionStateEvent = _mapper.Map<FUAStateEvent>(followUpActionStateEventModel);

                        await this._followUpActionStateEventRepository.UpdateAsync(followUpActionStateEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Patches IoT alerts with the shared pattern through _iotAlertRepository. newJobId
        /// overrides the JobID of added alerts, and no events are queued.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchIoTAlerts(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> ioTAlertPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(ioTAlertPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in ioTAlertPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._iotAlertRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get ioT alert model from operation
                    var ioTAlertModel = _jsonPatchDocumentService.GetOperationValue<IoTAlertModel>(entityOperationModel);
                    var ioTAlert = _mapper.Map<IoTAlert>(ioTAlertModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        ioTAlert.JobID = newJobId;
                    }

                    await _iotAlertRepository.InsertAsync(ioTAlert);
                }
                else
                {
                    //get IoT alert data to update
                    var ioTAlertData = await _iotAlertRepository.GetByIdAsync(entityOperationModel.id);
                    // An alert that cannot be found is skipped without error.
                    if (ioTAlertData != null)
                    {
                        //create IoT alert patch document
                        var ioTAlertPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<IoTAlertModel>(entityOperationModel);
                        var ioTAlertModel = _mapper.Map<IoTAlertModel>(ioTAlertData);

                        //process the IoT alert operation and set the IoT alert values
                        ioTAlertPatchDocument.ApplyTo(ioTAlertModel);

                        //update IoT alert
                        var ioTAlert = _mapper.Map<IoTAlert>(ioTAlertModel);

                        await this._iotAlertRepository.UpdateAsync(ioTAlert);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job engineer rows with the shared pattern. Deletes and updates use the operation
        /// id alone, and newJobId overrides JobID on adds.
        /// </summary>
        protected async System.Threading.Tasks.Task PatchJobEngineers(System.Collections.Generic.List<mellevan.web.shared.models.JsonPatchDocument.EntityOperationModel> jobEngineerPatchOperationModels, System.Nullable<System.Guid> newJobId = default)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobEngineerPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobEngineerPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobEngineerRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job engineer model from operation
                    var jobEngineerModel = _jsonPatchDocumentService.GetOperationValue<JobEngineerModel>(entityOperationModel);
                    var jobEngineer = _mapper.Map<JobEngineer>(jobEngineerModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobEngineer.JobID = newJobId.Value;
                    }

                    await _jobEngineerRepository.InsertAsync(jobEngineer);
                }
                else
                {
                    //get job engineer data to update
                    var jobEngineerData = await _jobEngineerRepository.GetByIdAsync(entityOperationModel.id);
                    // A job engineer row that cannot be found is skipped without error.
                    if (jobEngineerData != null)
                    {
                        //create job engineer patch document
                        var jobEngineerPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobEngineerModel>(entityOperationModel);
                        var jobEngineerModel = _mapper.Map<JobEngineerModel>(jobEngineerData);

                        //process the job engineer operation and set the job engineer values
                        jobEngineerPatchDocument.ApplyTo(jobEngineerModel);

                        //update job engineer
                        var jobEngineer = _mapper.Map<JobEngineer>(jobEngineerModel);

                        await this._jobEngineerRepository.UpdateAsync(jobEngineer);
                    }
                }
            }
        }

        /// <summary>
        /// Patches job time sheets with the shared pattern and queues jobTimeSheet create and
        /// update events for inserts and successful updates, keyed by the operation id.
        /// </summary>
        protected async Task PatchJobTimeSheets(List<EntityOperationModel> jobTimeSheetPatchOperationModels, Guid? newJobId = null)
        {
            if (!_jsonPatchDocumentService.HasOperations(jobTimeSheetPatchOperationModels))
            {
                return;
            }

            foreach (var entityOperationModel in jobTimeSheetPatchOperationModels)
            {
                // handle delete
                if (_jsonPatchDocumentService.IsRemoveOperation(entityOperationModel))
                {
                    await this._jobTimeSheetRepository.DeleteAsync(entityOperationModel.id);
                    continue;
                }

                if (_jsonPatchDocumentService.IsAddOperation(entityOperationModel))
                {
                    // if patching new job then get job time sheet model from operation
                    var jobTimeSheetModel = _jsonPatchDocumentService.GetOperationValue<JobTimeSheetModel>(entityOperationModel);
                    var jobTimeSheet = _mapper.Map<JobTimeSheet>(jobTimeSheetModel);

                    // job id could be set already in the customisation method
                    if (!newJobId.IsNullOrEmpty())
                    {
                        jobTimeSheet.JobID = newJobId;
                    }

                    await _jobTimeSheetRepository.InsertAsync(jobTimeSheet);

                    // add to batch
                    await this._onPointEventService.AddToBatchAsync(EntityName.jobTimeSheet, EntityEvent.create, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                }
                else
                {
                    //get job time sheet data to update
                    var jobTimeSheetData = await _jobTimeSheetRepository.GetByIdAsync(entityOperationModel.id);
                    // A time sheet that cannot be found is skipped along with its update event.
                    if (jobTimeSheetData != null)
                    {
                        //create job time sheet patch document
                        var jobTimeSheetPatchDocument = _jsonPatchDocumentService.CreateJsonPatchDocument<JobTimeSheetModel>(entityOperationModel);
                        var jobTimeSheetModel = _mapper.Map<JobTimeSheetModel>(jobTimeSheetData);

                        //process the job time sheet operation and set the job time sheet values
                        jobTimeSheetPatchDocument.ApplyTo(jobTimeSheetModel);

                        //update job time sheet
                        var jobTimeSheet = _mapper.Map<JobTimeSheet>(jobTimeSheetModel);

                        await this._jobTimeSheetRepository.UpdateAsync(jobTimeSheet);

                        // add changed data to batch
                        await this._onPointEventService.AddToBatchAsync(EntityName.jobTimeSheet, EntityEvent.update, entityOperationModel.id, this._serverApplicationSettingsModel.Value.InstanceName);
                    }
                }
            }
        }

        #endregion

        #region Add Job Journals
        /// <summary>
        /// Writes one journal entry when JobStatusID differs between the two snapshots. The entry
        /// carries the new status's Description, read through jobStatusRepository, and the web
        /// user's name. The description is passed as a resource key to _addJobJournalUnitOfWork.
        /// </summary>
        public async Task AddStatusChangedJobJournalAsync(
            WebUser webUser,
            CultureInfo cultureInfo,
            ILanguageService languageService,
            IJobStatusRepository jobStatusRepository,
            IJobJournalRepository jobJournalRepository,
            Job existingJob, Job updatedJob)
        {
            // if status hasn't changed then do nothing
            if (existingJob.JobStatusID.Equals(updatedJob.JobStatusID))
            {
                return;
            }

            // get descriptions
            var status = await jobStatusRepository.GetByIdAsync(updatedJob.JobStatusID);

            // insert statuses
            await _addJobJournalUnitOfWork.AddStatusChangedJobJournalAsync(cultureInfo, existingJob.JobID, "entity.jobJournal.description.jobStatusChanged", webUser.UserName, status.Description);
        }

        /// <summary>
        /// Journals start and end dates only when all four dates have values, so setting a date for
        /// the first time or clearing one writes nothing. Each differing date is passed through
        /// TruncateSecondsAsync and handed to the matching Insert helper, which compares it again.
        /// </summary>
        public async Task AddDateChangedJobJournalsAsync(
            WebUser webUser,
            CultureInfo cultureInfo,
            ILanguageService languageService,
            IJobJournalRepository jobJournalRepository,
            Job existingJob,
            Job updatedJob)
        {
            // if dates have changed then notify
            if (updatedJob.StartDate.HasValue && updatedJob.EndDate.HasValue && existingJob.StartDate.HasValue && existingJob.EndDate.HasValue)
            {
                // Nullable DateTime equality compares the underlying values, which match by ticks
                // regardless of DateTimeKind.
                if (!existingJob.StartDate.Equals(updatedJob.StartDate))
                {
                    // Example: a stored 10:30:00 and a patched 10:30:45 differ here. If
                    // TruncateSecondsAsync returns 10:30:00, the check in
                    // InsertStartDateChangedJobJournalAsync finds it equal to the stored value and
                    // no entry is written.
                    DateTime reformattedStartDate = await _dateService.TruncateSecondsAsync(updatedJob.StartDate.Value);
                    await InsertStartDateChangedJobJournalAsync(webUser, cultureInfo, languageService, jobJournalRepository, existingJob, reformattedStartDate);
                }
                if (!existingJob.EndDate.Equals(updatedJob.EndDate))
                {
                    DateTime reformattedEndDate = await _dateService.TruncateSecondsAsync(updatedJob.EndDate.Value);
                    await InsertEndDateChangedJobJournalAsync(webUser, cultureInfo, languageService, jobJournalRepository, existingJob, reformattedEndDate);
                }
            }
        }

        /// <summary>
        /// Writes the start date entry only when the truncated value still differs from the stored
        /// StartDate. Equals receives the nullable boxed as a plain DateTime when it has a value,
        /// so the comparison is by value.
        /// </summary>
        public async Task InsertStartDateChangedJobJournalAsync(
            WebUser webUser,
            CultureInfo cultureInfo,
            ILanguageService languageService,
            IJobJournalRepository jobJournalRepository,
            Job existingJob,
            DateTime reformattedStartDate)
        {
            if (!reformattedStartDate.Equals(existingJob.StartDate))
            {
                await _addJobJournalUnitOfWork.AddStartDateChangedJobJournalAsync(
                    cultureInfo,
                    existingJob.JobID,
                    "entity.jobJournal.description.jobStartDateChanged",
                    webUser.UserName,
                    reformattedStartDate
                );
            }
        }

        /// <summary>
        /// Mirror of InsertStartDateChangedJobJournalAsync for EndDate, with the job end date key
        /// and the truncated end date as the new value.
        /// </summary>
        public async Task InsertEndDateChangedJobJournalAsync(
            WebUser webUser,
            CultureInfo cultureInfo,
            ILanguageService languageService,
            IJobJournalRepository jobJournalRepository,
            Job existingJob,
            DateTime reformattedEndDate)
        {
            if (!reformattedEndDate.Equals(existingJob.EndDate))
            {
                await _addJobJournalUnitOfWork.AddEndDateChangedJobJournalAsync(
                    cultureInfo,
                    existingJob.JobID,
                    "entity.jobJournal.description.jobEndDateChanged",
                    webUser.UserName,
                    reformattedEndDate
                );
            }
        }

        /// <summary>
        /// Picks at most one assignment entry, comparing teams first and engineers second. With no
        /// old team and no new team, it journals an engineer change only when EngineerID differs.
        /// Gaining a team always journals the new team. Losing a team always journals the new
        /// engineer. Two teams are journaled only when their ids differ.
        /// </summary>
        public async Task AddUserChangedJobJournalAsync(
            WebUser webUser,
            CultureInfo cultureInfo,
            ILanguageService languageService,
            ITeamRepository teamRepository,
            IEngineerRepository engineerRepository,
            IJobJournalRepository jobJournalRepository,
            Job existingJob,
            Job updatedJob)
        {
            // get the teams and engineer
            Team? currentTeam = existingJob.TeamID.HasValue ? await teamRepository.GetByIdAsync(existingJob.TeamID.Value) : null;
            // A TeamID whose team cannot be found leaves the variable null, so it is handled
            // exactly like having no team.
            Team? newTeam = updatedJob.TeamID.HasValue ? await teamRepository.GetByIdAsync(updatedJob.TeamID.Value) : null;
            // newEngineer only feeds the engineer entries; no EngineerID or an engineer that
            // cannot be found yields an empty name there.
            Engineer? newEngineer = updatedJob.EngineerID.HasValue ? await engineerRepository.GetByIdAsync(updatedJob.EngineerID.Value) : null;

            // set update user log action
            JobJournal jobJournalToCreate = null;

            // if there is not a team currently 
            if (currentTeam == null)
            {
                // if there not a team list then it could mean that the job is assigned to an engineer
                if (newTeam == null)
                {
                    // if engineer hasn't changed then do nothing
                    if (!existingJob.EngineerID.Equals(updatedJob.EngineerID))
                    {
                        // Example: engineer E1 replaced by E2 with no teams on either side writes
                        // the new engineer entry with E2's name; E1 replaced by no engineer writes
                        // it with an empty string.
                        await _addJobJournalUnitOfWork.AddAssignmentChangedJobJournalAsync(cultureInfo, existingJob.JobID, "entity.jobJournal.description.jobAssignedToNewEngineer", webUser.UserName, newEngineer?.EngineerName ?? string.Empty);
                    }
                }
                else
                {
                    // if there was no team before then set the job assignment history
                    await _addJobJournalUnitOfWork.AddAssignmentChangedJobJournalAsync(cultureInfo, existingJob.JobID, "entity.jobJournal.description.jobAssignedToNewTeam", webUser.UserName, newTeam.TeamName);
                }
            }
            else
            {
                // if there no team list, then it could mean that the job is assigned to an engineer
                if (newTeam == null)
                {
                    // Reached whenever the old team is dropped, even when EngineerID is unchanged,
                    // so the entry then names the same engineer.
                    await _addJobJournalUnitOfWork.AddAssignmentChangedJobJournalAsync(cultureInfo, existingJob.JobID, "entity.jobJournal.description.jobAssignedToNewEngineer", webUser.UserName, newEngineer?.EngineerName ?? string.Empty);
                }
                else if (currentTeam.TeamID != newTeam.TeamID)
                {
                    // The same team on both sides writes nothing here, so an engineer change
                    // within that team is not journaled.
                    await _addJobJournalUnitOfWork.AddAssignmentChangedJobJournalAsync(cultureInfo, existingJob.JobID, "entity.jobJournal.description.jobAssignedToNewTeam", webUser.UserName, newTeam.TeamName);
                }
            }

            // insert user
            if (jobJournalToCreate != null)
            {
                await jobJournalRepository.InsertAsync(jobJournalToCreate);
            }
        }

        /// <summary>
        /// Builds a JobJournal with a fresh id from the given values; EntryClient defaults to
        /// "Web". The body contains no await, so the returned task is already complete when it
        /// comes back.
        /// </summary>
        private async Task<JobJournal> CreateJobJournalModelAsync(Guid jobId, DateTime entryDate, string userName, string description, string value, string entryClient = "Web")
        {
            var jobJournal = new JobJournal
            {
                JobJournalID = Guid.NewGuid(),
                JobID = jobId,
                EntryDate = entryDate,
                EntryUser = userName,
                Description = description,
                NewValue = value,
                EntryClient = entryClient
            };
            return jobJournal;
        }

        /// <summary>
        /// Fills server-derived fields on the job just before it is stored and returns the same
        /// instance it was given.
        /// </summary>
        private async Task<Job> SetMissingProperties(Job updatedJob, bool isCreated)
        {
            //set server create/modify date
            if (isCreated)
            {
                // Times are UTC, and only one of the two stamps is set per call; an update leaves
                // ServerCreateDate with whatever value the mapped job carries.
                updatedJob.ServerCreateDate = DateTime.UtcNow;
            }
            else
            {
                updatedJob.ServerModifyDate = DateTime.UtcNow;
            }

            // set site name
            var site = await this._siteRepository.GetByIdAsync(updatedJob.SiteID);
            // SiteName is read from the site table on every call; a SiteID that cannot be found
            // sets it to null rather than keeping the earlier name.
            updatedJob.SiteName = site?.SiteName;

            //set pda user id
            if (updatedJob.EngineerID.HasValue)
            {
                // Runs only when the job has an engineer. An engineer without a PDA user sets
                // PDAUserID to null, while a job with no EngineerID keeps whatever PDAUserID it
                // was mapped with.
                var pdaUser = await this._pdaUserRepository.GetByEngineerIdAsync(updatedJob.EngineerID.Value);
                updatedJob.PDAUserID = pdaUser?.PDAUserID;
            }

            return updatedJob;
        }
        #endregion
    }
}
