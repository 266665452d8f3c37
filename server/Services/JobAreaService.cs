/*
 * Returns the job areas from one awaited repository read, mapped by AutoMapper into JobAreaModel
 * items inside a JobAreaResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobAreas;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job areas from JobAreaRepository.
    /// </summary>
    public class JobAreaService : IJobAreaServiceContract
    {
        private readonly IJobAreaRepository _jobAreaRepository;
        private readonly IMapper _mapper;

        public JobAreaService(IJobAreaRepository jobAreaRepository, IMapper mapper) =>
            (_jobAreaRepository, _mapper) = (jobAreaRepository, mapper);

        /// <summary>
        /// No arguments, so the list is the same for every caller and reflects GetAllAsync
        /// unchanged apart from mapping.
        /// </summary>
        public async Task<JobAreaResponseModel> GetJobAreas() =>
            new JobAreaResponseModel { JobAreas = _mapper.Map<List<JobAreaModel>>(await _jobAreaRepository.GetAllAsync()) };
    }
}
