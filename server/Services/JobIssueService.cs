/*
 * Returns the job issues from one awaited repository read, mapped by AutoMapper into JobIssueModel
 * items inside a JobIssueResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobIssues;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job issues from JobIssueRepository.
    /// </summary>
    public class JobIssueService : IJobIssueServiceContract
    {
        private readonly IJobIssueRepository _jobIssueRepository;
        private readonly IMapper _mapper;

        public JobIssueService(IJobIssueRepository jobIssueRepository, IMapper mapper) =>
            (_jobIssueRepository, _mapper) = (jobIssueRepository, mapper);

        /// <summary>
        /// No arguments, so the list is the same for every caller and reflects GetAllAsync
        /// unchanged apart from mapping.
        /// </summary>
        public async Task<JobIssueResponseModel> GetJobIssues() =>
            new JobIssueResponseModel { JobIssues = _mapper.Map<List<JobIssueModel>>(await _jobIssueRepository.GetAllAsync()) };
    }
}
