/*
 * Applies a batch of job edit instructions inside one transaction. For each model it patches the
 * job and then its related collections in a fixed sequence. It then commits, sends the batched
 * events and reads the edited jobs back for the caller. The repositories, transaction helpers,
 * event service and per-collection patch methods come from the JobOperationsUnitOfWork base. This
 * class keeps its own mapper and logger for the re-read and for error logging.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Services.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.JobJournals.Interfaces;
using mellevan.web.shared.services.interfaces;
using garnonia.net.framework.services.interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork {
    /// <summary>
    /// Unit of work for working with jobs (Edit jobs)
    /// </summary>
    public class EditJobsUnitOfWork : JobOperationsUnitOfWork<IAppRepositoryManager>, IEditJobsUnitOfWork<IAppRepositoryManager> {
        #region Declarations

        /// <summary>
        /// Maps the re-read Job entities to JobModel; it is the same instance handed to the base
        /// constructor.
        /// </summary>
        private IMapper _mapper;
        private ILogger<EditJobsUnitOfWork> _logger;

        #endregion

        #region Constructor

        public EditJobsUnitOfWork(
            IAppRepositoryManager repositoryManager,
            IGarnoNiaEventService garnoNiaEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel,
            IMapper mapper,
            ILogger<EditJobsUnitOfWork> logger,
            IJsonPatchDocumentService jsonPatchDocumentService,
            IDateService dateService,
            ILanguageService languageService,
            IComparisonService comparisonService,
            IAddJobJournalUnitOfWork<IAppRepositoryManager> addJobJournalUnitOfWork
        ) : base(
            repositoryManager,
            garnoNiaEventService,
            serverApplicationSettingsModel,
            mapper,
            logger,
            jsonPatchDocumentService,
            dateService,
            languageService,
            comparisonService,
            addJobJournalUnitOfWork
        ) {
            // The mapper and logger given to the base are also stored here so this class's own
            // methods can use them.
            _mapper = mapper;
            _logger = logger;
        }

        #endregion

        /// <summary>
        /// Edits jobs and all sub collections surrounding them, including
        ///     assets, asset parts and asset forms of the job tasks.
        /// </summary>
        /// <param name="jobPatchOperationModels">Models containing the edit instructions</param>
        /// <param name="webUserId">Id of the web user performing the edit</param>
        /// <param name="cultureInfo">Culture Information</param>
        /// <returns>The jobs after the updates have been performed</returns>
        public async Task<JobsUpdatedResult> EditJobsAsync(IList<JobPatchOperationModel> jobPatchOperationModels, Guid webUserId, CultureInfo cultureInfo) {
            // An empty list is rejected with an exception rather than treated as a no-op. A null
            // list never reaches this message, because Enumerable.Any throws ArgumentNullException
            // on a null source.
            if (!jobPatchOperationModels.Any()) {
                _logger.LogWarning($"Jobs cannot be identified when attempting to update.");
                throw new NullReferenceException($"Jobs cannot be identified when attempting to update.");
            }

            // Stays empty until the commit and re-read succeed; on any failure the exception is
            // rethrown, so this empty value is never returned.
            var result = new JobsUpdatedResult();

            try {
                // The transaction is opened before the first patch so every model in the batch is
                // committed or rolled back together.
                await BeginTransactionAsync();
                foreach (var jobPatchOperationModel in jobPatchOperationModels) {
                    // The job itself is patched first. Contacts and task assets later read
                    // jobPatchOperationModel.job.id, so a model without a job throws there, and
                    // that rolls back the whole batch.
                    await PatchJob(jobPatchOperationModel.job, cultureInfo, default, webUserId);
                    await PatchCredits(jobPatchOperationModel.credits, default);
                    await PatchEntityDocStores(jobPatchOperationModel.entityDocStores, default);
                    await PatchJobContacts(jobPatchOperationModel.jobContacts, jobPatchOperationModel.job.id);
                    await PatchJobExpenses(jobPatchOperationModel.jobExpenses, default);
                    await PatchJobInvoiceLines(jobPatchOperationModel.jobInvoiceLines, default);
                    await PatchJobForms(jobPatchOperationModel.jobForms, default);
                    await PatchMetaData(jobPatchOperationModel.jobMetaData, default);
                    await PatchJobNotes(jobPatchOperationModel.jobNotes, default);
                    await PatchJobOrderLines(jobPatchOperationModel.jobOrderLines, default);
                    await PatchJobParts(jobPatchOperationModel.jobParts, default);
                    await PatchJobPhotos(jobPatchOperationModel.jobPhotos, default);
                    await PatchJobReturnLines(jobPatchOperationModel.jobReturnLines, default);
                    await PatchJobTasks(jobPatchOperationModel.jobTasks, default);
                    // Task assets come after job tasks, and asset parts and asset forms after
                    // assets. This follows the nesting of tasks, assets, parts and forms.
                    await PatchJobTaskAssets(jobPatchOperationModel.jobAssets, jobPatchOperationModel.job.id);
                    await PatchJobTaskAssetParts(jobPatchOperationModel.jobTaskAssetParts);
                    await PatchJobTaskAssetForms(jobPatchOperationModel.jobTaskAssetForms);
                    await PatchDefDatas(jobPatchOperationModel.selrerioDefDatas, default);
                    await PatchPayments(jobPatchOperationModel.payments, default);
                    await PatchReferentialDataLinkChildren(jobPatchOperationModel.referentialDataLinkChilds, default);
                    await PatchReferentialDataLinkParents(jobPatchOperationModel.ReferentialDataLinkParents, default);
                    await PatchFollowUpActions(jobPatchOperationModel.followUpActions, default);
                    await PatchFollowUpActionStateEvents(jobPatchOperationModel.followUpActionStateEvents, default);
                    await PatchIoTAlerts(jobPatchOperationModel.ioTAlerts, default);
                    await PatchJobEngineers(jobPatchOperationModel.jobEngineers, default);
                    await PatchJobTimeSheets(jobPatchOperationModel.jobTimeSheets, default);
                }
                // Batched events are sent only after the commit returns without throwing.
                await CommitTransactionAsync(force: false);
                await _garnoNiaEventService.SendAllBatchedEventsAsync();

                // Re-read updated jobs
                var jobModels = await ReReadUpdatedJobs(jobPatchOperationModels);
                result = new() {
                    JobModels = jobModels
                };
            }
            catch (Exception e) {
                // Logs the failure and rolls back. The bare throw then rethrows the original
                // exception with its stack trace intact.
                _logger.LogError($"Exception when trying to update the job(s)", e);
                await RollbackTransactionAsync();
                throw;
            }

            return result;
        }

        /// <summary>
        /// Builds the id list from the patch models, skipping null models, models without a job and
        /// jobs whose id is Guid.Empty. Repeated ids are removed, so models with ids A, A and Empty
        /// yield a single lookup for A. The fetched entities are mapped to a JobModel list.
        /// </summary>
        private async Task<List<JobModel>> ReReadUpdatedJobs(IList<JobPatchOperationModel> jobPatchOperationModels) {
            //  List of unique Job Ids
            var jobIds = jobPatchOperationModels.Where(jobPatchOperationModel => jobPatchOperationModel?.job is not null && jobPatchOperationModel.job.id != Guid.Empty).Select(jobPatchOperationModel => jobPatchOperationModel.job.id).Distinct().ToList();
            List<Job> jobs = await _jobRepository.GetByIdsAsync(jobIds, true);
            return _mapper.Map<List<JobModel>>(jobs);
        }
    }
}
