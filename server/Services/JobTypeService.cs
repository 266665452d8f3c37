/*
 * Returns the job types from one awaited repository read, mapped by AutoMapper into JobTypeModel
 * items inside a JobTypeResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobTypes;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job types from JobTypeRepository.
    /// </summary>
    public class JobTypeService : IJobTypeServiceContract
    {
        /// <summary>
        /// The only data source for GetJobTypes; the list comes from its GetAllAsync call.
        /// </summary>
        private readonly IJobTypeRepository _jobTypeRepository;
        private readonly IMapper _mapper;

        public JobTypeService(IJobTypeRepository jobTypeRepository, IMapper mapper) =>
            (_jobTypeRepository, _mapper) = (jobTypeRepository, mapper);

        public async Task<JobTypeResponseModel> GetJobTypes(JobTypeRequestModel jobTypeRequestModel) =>
            new JobTypeResponseModel { JobTypes = _mapper.Map<List<JobTypeModel>>(await _jobTypeRepository.GetAllAsync()) };
    }
}
