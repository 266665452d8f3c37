/*
 * Returns the job categories from one awaited repository read, mapped by AutoMapper into
 * JobCategoryModel items inside a JobCategoryResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.JobCategories;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Job categories from JobCategoryRepository.
    /// </summary>
    public class JobCategoryService : IJobCategoryServiceContract
    {
        private readonly IJobCategoryRepository _jobCategoryRepository;
        private readonly IMapper _mapper;

        public JobCategoryService(IJobCategoryRepository jobCategoryRepository, IMapper mapper) =>
            (_jobCategoryRepository, _mapper) = (jobCategoryRepository, mapper);

        /// <summary>
        /// The method takes no arguments, so every caller gets the same unfiltered list that
        /// GetAllAsync yields.
        /// </summary>
        public async Task<JobCategoryResponseModel> GetJobCategories() =>
            new JobCategoryResponseModel { JobCategories = _mapper.Map<List<JobCategoryModel>>(await _jobCategoryRepository.GetAllAsync()) };
    }
}
