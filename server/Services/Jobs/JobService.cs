/*
 * Handles job reads and changes for the signed-in user. Reads go through the job repository and
 * are narrowed in memory by Filter. Adds, edits, deletes and recurrence changes are passed to
 * separate units of work, and their results are returned with the caller's RequestId and Revision.
 * CurrentWebUser's id scopes the date-range and recurring reads, the edit and recurring-child
 * calls, the assignee lists and new client references. AutoMapper turns repository records into
 * the shared contract models.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using Job = mellevan.shared.repositories.models.Job;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The signed-in web user's jobs: reads through JobRepository, changes through the job units of work.
    /// </summary>
    public class JobService : IJobServiceContract
    {
        private readonly IJobRepository _jobRepository;
        private readonly IWebUserRepository _webUserRepository;
        private readonly EngineerRepository _engineerRepository;
        private readonly ITeamRepository _teamRepository;
        /// <summary>
        /// Each unit of work is typed on IAppRepositoryManager. AddAsync calls the add unit once
        /// per patch operation, while the edit unit takes all operations in a single call.
        /// </summary>
        private readonly IAddJobUnitOfWork<IAppRepositoryManager> _addJobUnitOfWork;
        private readonly IEditJobsUnitOfWork<IAppRepositoryManager> _editJobsUnitOfWork;
        private readonly IDeleteJobByIdUnitOfWork<IAppRepositoryManager> _deleteJobByIdUnitOfWork;
        private readonly IAddRecurrenceExceptionUnitOfWork<IAppRepositoryManager> _addRecurrenceExceptionUnitOfWork;
        private readonly IAddRecurringChildUnitOfWork<IAppRepositoryManager> _addRecurringChildUnitOfWork;
        private readonly CurrentWebUser _currentWebUser;
        private readonly IMapper _mapper;

        public JobService(IJobRepository jobRepository, IWebUserRepository webUserRepository, EngineerRepository engineerRepository, ITeamRepository teamRepository,
            IAddJobUnitOfWork<IAppRepositoryManager> addJobUnitOfWork, IEditJobsUnitOfWork<IAppRepositoryManager> editJobsUnitOfWork,
            IDeleteJobByIdUnitOfWork<IAppRepositoryManager> deleteJobByIdUnitOfWork, IAddRecurrenceExceptionUnitOfWork<IAppRepositoryManager> addRecurrenceExceptionUnitOfWork,
            IAddRecurringChildUnitOfWork<IAppRepositoryManager> addRecurringChildUnitOfWork, CurrentWebUser currentWebUser, IMapper mapper)
        {
            _jobRepository = jobRepository;
            _webUserRepository = webUserRepository;
            _engineerRepository = engineerRepository;
            _teamRepository = teamRepository;
            _addJobUnitOfWork = addJobUnitOfWork;
            _editJobsUnitOfWork = editJobsUnitOfWork;
            _deleteJobByIdUnitOfWork = deleteJobByIdUnitOfWork;
            _addRecurrenceExceptionUnitOfWork = addRecurrenceExceptionUnitOfWork;
            _addRecurringChildUnitOfWork = addRecurringChildUnitOfWork;
            _currentWebUser = currentWebUser;
            _mapper = mapper;
        }

        /// <summary>
        /// Loads the current user's jobs for the requested window and batch, then narrows them in
        /// memory with Filter. The ClientPO, ClientRefNo, engineer and team filters cost no extra
        /// query, but a filtered batch can hold fewer jobs than the repository returned.
        /// </summary>
        public async Task<JobResponseModel> GetJobsByStartDateEndDateAsync(JobRequestModel jobRequestModel) =>
            new JobResponseModel { Jobs = _mapper.Map<List<JobModel>>(Filter(await _jobRepository.GetJobsByStartDateEndDateAsync(_currentWebUser.Id, jobRequestModel.StartDate, jobRequestModel.EndDate, jobRequestModel.BatchNumber, true, jobRequestModel.IncludeRecurring), jobRequestModel)) };

        /// <summary>
        /// Same flow as the date-range read, but through GetRecurringJobsAsync, which takes no
        /// IncludeRecurring flag; Filter applies the grid filters the same way.
        /// </summary>
        public async Task<JobResponseModel> GetRecurringJobsAsync(JobRequestModel jobRequestModel) =>
            new JobResponseModel { Jobs = _mapper.Map<List<JobModel>>(Filter(await _jobRepository.GetRecurringJobsAsync(_currentWebUser.Id, jobRequestModel.StartDate, jobRequestModel.EndDate, jobRequestModel.BatchNumber, true), jobRequestModel)) };

        public async Task<AddJobResponseModel> AddAsync(AddJobRequestModel addJobRequestModel)
        {
            // RequestId and Revision are copied unchanged from the request. The results list
            // starts empty, so a null or empty operation list still yields a response with zero
            // results.
            var response = new AddJobResponseModel { RequestId = addJobRequestModel.RequestId, Revision = addJobRequestModel.Revision, JobAddedResults = new() };
            // Operations run one after another, each awaited before the next, and results are
            // appended in input order. For example, three operations give three results at
            // positions 0, 1 and 2. An exception from any operation leaves the loop, and no
            // response is returned even for operations already processed.
            foreach (var jobPatchOperationModel in addJobRequestModel.JobPatchOperationModels ?? new List<JobPatchOperationModel>())
                response.JobAddedResults.Add(await _addJobUnitOfWork.AddJobAsync(jobPatchOperationModel));
            return response;
        }

        /// <summary>
        /// All edit operations go to the unit of work in one call, with a null list replaced by an
        /// empty one. The call also receives the user's id and culture; the culture comes from the
        /// user's claims and falls back to en-GB when none is set.
        /// </summary>
        public async Task<EditJobsResponseModel> EditAsync(EditJobsRequestModel editJobsRequestModel) =>
            new EditJobsResponseModel
            {
                RequestId = editJobsRequestModel.RequestId,
                Revision = editJobsRequestModel.Revision,
                JobsUpdatedResult = await _editJobsUnitOfWork.EditJobsAsync(editJobsRequestModel.jobPatchOperationModels ?? new List<JobPatchOperationModel>(), _currentWebUser.Id, _currentWebUser.Culture)
            };

        public async Task<DeleteJobByIdResponseModel> DeleteByIdAsync(DeleteJobByIdRequestModel deleteJobByIdRequestModel)
        {
            // The unit of work returns a pair, the deleted-job result and a JobsUpdatedResult, and
            // both are placed in the response unchanged.
            var (jobDeletedResult, jobsUpdatedResult) = await _deleteJobByIdUnitOfWork.DeleteJobByIdAsync(deleteJobByIdRequestModel.JobId);
            return new DeleteJobByIdResponseModel { RequestId = deleteJobByIdRequestModel.RequestId, Revision = deleteJobByIdRequestModel.Revision, JobDeletedResult = jobDeletedResult, JobsUpdatedResult = jobsUpdatedResult };
        }

        /// <summary>
        /// Engineers and teams come from two awaited reads, one after the other. Both are scoped
        /// only to the signed-in user, so the lists are the same for any job that user opens.
        /// </summary>
        public async Task<GetAssigneesForJobResponseModel> GetAssigneesForJobAsync(GetAssigneesForJobRequestModel getAssigneesForJobRequestModel) =>
            new GetAssigneesForJobResponseModel
            {
                JobAssignees = new JobAssigneesModel
                {
                    Engineers = _mapper.Map<List<EngineerModel>>(await _engineerRepository.GetAllByWebUserAsync(_currentWebUser.Id)),
                    Teams = _mapper.Map<List<TeamModel>>(await _teamRepository.GetAllByWebUserAsync(_currentWebUser.Id)),
                }
            };

        /// <summary>
        /// Removing one occurrence records a recurrence exception on the parent job for the
        /// request's StartDate. The response carries the parent job's result, not a deleted-job
        /// result.
        /// </summary>
        public async Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(RemoveRecurringJobInstanceRequestModel removeRecurringJobInstanceRequestModel) =>
            new RemoveRecurringJobInstanceResponseModel
            {
                RequestId = removeRecurringJobInstanceRequestModel.RequestId,
                Revision = removeRecurringJobInstanceRequestModel.Revision,
                ParentJobResult = await _addRecurrenceExceptionUnitOfWork.AddRecurrenceException(removeRecurringJobInstanceRequestModel.ParentJobId, removeRecurringJobInstanceRequestModel.StartDate)
            };

        public async Task<AddRecurringChildJobResponseModel> AddRecurringChildJobAsync(AddRecurringChildJobRequestModel addRecurringChildJobRequestModel)
        {
            // The child additions and the parent updates go together in one unit-of-work call with
            // the user's id and culture, and each null list becomes an empty one. The returned
            // pair is split into the new child's result and the parent's result.
            var (addResult, editResult) = await _addRecurringChildUnitOfWork.AddRecurringChildAsync(_currentWebUser.Id, _currentWebUser.Culture,
                addRecurringChildJobRequestModel.AddJobPatchOperationModels ?? new List<JobPatchOperationModel>(), addRecurringChildJobRequestModel.UpdateJobPatchOperationModels ?? new List<JobPatchOperationModel>());
            return new AddRecurringChildJobResponseModel { RequestId = addRecurringChildJobRequestModel.RequestId, Revision = addRecurringChildJobRequestModel.Revision, JobAddedResult = addResult, ParentJobResult = editResult };
        }

        /// <summary>
        /// Passes true as the second argument of GetByIdAsync, unlike the clone lookup below, which
        /// omits it.
        /// </summary>
        public async Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(GetJobByIdWithChildEntitiesRequestModel getJobByIdWithChildEntitiesRequestModel) =>
            new GetJobByIdWithChildEntitiesResponseModel { Job = _mapper.Map<JobModel>(await _jobRepository.GetByIdAsync(getJobByIdWithChildEntitiesRequestModel.JobId, true)) };

        /// <summary>
        /// Only ClientRefNo is filled in the generated data, and it comes from NextClientRefNoAsync
        /// for the signed-in user.
        /// </summary>
        public async Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync(AutoGenerateNewJobDataRequestModel autoGenerateNewJobDataRequestModel) =>
            new AutoGenerateNewJobDataResponseModel { NewJobGeneratedData = new NewJobGeneratedDataModel { ClientRefNo = await NextClientRefNoAsync() } };

        /// <summary>
        /// A clone is a new job: it gets the next client reference, and keeps the source job's client PO.
        /// </summary>
        public async Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(AutoGenerateCloneJobDataRequestModel autoGenerateCloneJobDataRequestModel) =>
            new AutoGenerateCloneJobDataResponseModel
            {
                CloneJobGeneratedData = new CloneJobGeneratedDataModel
                {
                    ClientRefNo = await NextClientRefNoAsync(),
                    ClientPO = (await _jobRepository.GetByIdAsync(autoGenerateCloneJobDataRequestModel.JobId))?.ClientPO,
                }
            };

        /// <summary>
        /// The next "{prefix}-WEB{n}" reference, the prefix being the signed-in web user's JobClientRefNoPrefix.
        /// </summary>
        private async Task<string> NextClientRefNoAsync() =>
            await _jobRepository.GetNextClientRefNumberPrefixToUseAsync((await _webUserRepository.GetByIdAsync(_currentWebUser.Id)).JobClientRefNoPrefix.ToString());

        /// <summary>
        /// The grid's filters: client PO and client reference (contained), and the selected engineers or teams (either matches).
        /// </summary>
        private static IEnumerable<Job> Filter(IEnumerable<Job> jobs, JobRequestModel jobRequestModel)
        {
            // Turns the repository sequence into a list once, so each filter below works on a list
            // and never enumerates the source again.
            var jobList = jobs.ToList();
            // The ClientPO test is a case-sensitive ordinal substring match. For example, filter
            // "12" keeps "PO-123" and drops jobs whose ClientPO is null. A null or empty filter
            // value skips the step.
            if (!string.IsNullOrEmpty(jobRequestModel.ClientPO))
                jobList = jobList.Where(job => job.ClientPO != null && job.ClientPO.Contains(jobRequestModel.ClientPO)).ToList();
            // ClientRefNo is filtered the same way after ClientPO, so when both filters are set a
            // job must match both.
            if (!string.IsNullOrEmpty(jobRequestModel.ClientRefNo))
                jobList = jobList.Where(job => job.ClientRefNo != null && job.ClientRefNo.Contains(jobRequestModel.ClientRefNo)).ToList();
            // Null selections are treated as empty lists, so the test below needs no null checks.
            var engineerIds = jobRequestModel.SelectedEngineerIds ?? new List<Guid>();
            var teamIds = jobRequestModel.SelectedTeamIds ?? new List<Guid>();
            // Engineer and team selections combine with OR. With engineers {A} and teams {T}, a
            // job with EngineerID A and no team passes, and so does one with TeamID T. When both
            // selections are empty this step drops nothing. When any selection exists, a job with
            // neither ID set is dropped.
            if (engineerIds.Any() || teamIds.Any())
                jobList = jobList.Where(job => (job.EngineerID != null && engineerIds.Contains(job.EngineerID.Value)) || (job.TeamID != null && teamIds.Contains(job.TeamID.Value))).ToList();
            return jobList;
        }
    }
}
