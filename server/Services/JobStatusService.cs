/*
 * Returns the job statuses from one awaited repository read, mapped by AutoMapper into
 * JobStatusModel items inside a JobStatusResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobStatuses;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job statuses from JobStatusRepository.
    /// </summary>
    public class JobStatusService : IJobStatusServiceContract
    {
        private readonly IJobStatusRepository _jobStatusRepository;
        private readonly IMapper _mapper;

        public JobStatusService(IJobStatusRepository jobStatusRepository, IMapper mapper) =>
            (_jobStatusRepository, _mapper) = (jobStatusRepository, mapper);

        /// <summary>
        /// No arguments, so every caller gets the same list that GetAllAsync yields, changed only
        /// by mapping.
        /// </summary>
        public async Task<JobStatusResponseModel> GetJobStatuses() =>
            new JobStatusResponseModel { JobStatuses = _mapper.Map<List<JobStatusModel>>(await _jobStatusRepository.GetAllAsync()) };
    }
}
