/*
 * Reads task categories through the shared data connection: all of them, one by identifier, or one
 * by exact description.
 */
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class TaskCategoryRepository : BaseAppRepository<TaskCategory>, Interfaces.ITaskCategoryRepository
    {

        public TaskCategoryRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<IList<TaskCategory>> GetAllAsync() {
            return await _appDataConnection.TaskCategories.ToListAsync();
        }

        public async Task<TaskCategory> GetByIdAsync(Guid id) {
            // Returns null when no category has that identifier.
            return await _appDataConnection.TaskCategories.FirstOrDefaultAsync(existingTaskCategory => existingTaskCategory.TaskCategoryID == id);
        }

        public async Task<TaskCategory> GetTaskCategoryByTaskCategoryDescriptionAsync(string taskCategoryDescription) {
            // The query has no ordering, so if several rows share the description, which one comes
            // back is not fixed; the result is null when none match.
            return await _appDataConnection.TaskCategories.FirstOrDefaultAsync(existingTaskCategory => existingTaskCategory.TaskCategoryDescription.Equals(taskCategoryDescription));
        }
    }
}
