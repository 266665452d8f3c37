/*
 * Returns the job note types from one awaited repository read, mapped by AutoMapper into
 * JobNoteTypeModel items inside a JobNoteTypeResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobNoteTypes;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job note types from JobNoteTypeRepository.
    /// </summary>
    public class JobNoteTypeService : IJobNoteTypeServiceContract
    {
        private readonly IJobNoteTypeRepository _jobNoteTypeRepository;
        private readonly IMapper _mapper;

        public JobNoteTypeService(IJobNoteTypeRepository jobNoteTypeRepository, IMapper mapper) =>
            (_jobNoteTypeRepository, _mapper) = (jobNoteTypeRepository, mapper);

        /// <summary>
        /// Takes no parameters, so nothing is filtered here; callers all receive the list
        /// GetAllAsync returns, mapped item by item.
        /// </summary>
        public async Task<JobNoteTypeResponseModel> GetJobNoteTypes() =>
            new JobNoteTypeResponseModel { JobNoteTypes = _mapper.Map<List<JobNoteTypeModel>>(await _jobNoteTypeRepository.GetAllAsync()) };
    }
}
