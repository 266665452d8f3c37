/*
 * Loads all task categories from the repository and maps them by AutoMapper into TaskCategoryModel
 * items inside a TaskCategoryResponseModel, with no filtering or caching.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.TaskCategories;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Task categories from TaskCategoryRepository.
    /// </summary>
    public class TaskCategoryService : ITaskCategoryServiceContract
    {
        private readonly ITaskCategoryRepository _taskCategoryRepository;
        private readonly IMapper _mapper;

        public TaskCategoryService(ITaskCategoryRepository taskCategoryRepository, IMapper mapper) =>
            (_taskCategoryRepository, _mapper) = (taskCategoryRepository, mapper);

        /// <summary>
        /// The method takes no arguments, so each call queries the repository again and returns the
        /// full list. Repository errors reach the caller unchanged.
        /// </summary>
        public async Task<TaskCategoryResponseModel> GetTaskCategories() =>
            new TaskCategoryResponseModel { TaskCategories = _mapper.Map<List<TaskCategoryModel>>(await _taskCategoryRepository.GetAllAsync()) };
    }
}
