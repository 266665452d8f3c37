/*
 * Job task CRUD that includes deletion by job id, a single-task lookup for a job, and a check for
 * whether a task has assets.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobTaskRepository :
    IRepositoryCreateReadUpdateDeleteDeleteByJobId<JobTask, Guid>
{
    Task<JobTask> GetByAssetQuestionTypeAndJobAsync(Guid jobId);

    Task<bool> HasJobTaskAssetsAsync(Guid jobTaskId);
}
