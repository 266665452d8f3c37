/*
 * Reads, inserts, updates and deletes job task rows over the app data connection, with LinqToDB
 * translating LINQ filters into SQL, including filters that follow the question type and asset
 * associations. Deleting by id loads the entity first, and the job-wide delete loads all of a
 * job's tasks and deletes them one at a time. Inserting several tasks goes through bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using System.Linq;

namespace mellevan.web.shared.repository.Repositories
{
    public class JobTaskRepository : BaseAppRepository<JobTask>, Interfaces.IJobTaskRepository
    {
        public JobTaskRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<JobTask?> GetByIdAsync(Guid jobTaskId)
        {
            return await _appDataConnection.JobTasks
                .FirstOrDefaultAsync(task => task.JobTaskID == jobTaskId);
        }

        /// <summary>
        /// Requires both the job id and a related question type whose TypeName equals "Asset".
        /// Returns null when the job has no such task, and only the first match when there are
        /// several.
        /// </summary>
        public async Task<JobTask?> GetByAssetQuestionTypeAndJobAsync(Guid jobId)
        {
            return await _appDataConnection.JobTasks
                .Where(task => task.QxQuestionType.TypeName.Equals("Asset") && task.JobID == jobId)
                .FirstOrDefaultAsync();
        }
       
        /// <summary>
        /// Returns false both when no task has this id and when the task has no assets. The check
        /// runs in the database as an existence test and loads no rows.
        /// </summary>
        public async Task<bool> HasJobTaskAssetsAsync(Guid jobTaskId)
        {
            return await _appDataConnection.JobTasks
                .Where(task => task.JobTaskID == jobTaskId)
                .AnyAsync(task => task.AxJobTaskAssets.Any());
        }

        public async Task UpdateAsync(JobTask jobTask)
        {
            await _appDataConnection.UpdateAsync(jobTask);
        }

        public async Task InsertAsync(JobTask jobTask)
        {
            await _appDataConnection.InsertAsync(jobTask);
        }

        /// <summary>
        /// Overrides the base multi-row insert to use LinqToDB bulk copy on the job task table.
        /// </summary>
        public override async Task InsertAsync(IEnumerable<JobTask> jobTasks)
        {
            await _appDataConnection.JobTasks.BulkCopyAsync(jobTasks);
        }

        /// <summary>
        /// Deletes only job task rows. When the job has no tasks, the loop is skipped.
        /// </summary>
        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            var jobTasks = await _appDataConnection.JobTasks.Where(jobTask => jobTask.JobID == jobId).ToListAsync();
            
            if (jobTasks.Any())
            {
                await jobTasks.ForEachAsync(async jobTask =>
                {
                    await _appDataConnection.DeleteAsync(jobTask);
                });
            }
        }

        /// <summary>
        /// An unknown id does nothing.
        /// </summary>
        public async Task DeleteAsync(Guid jobTaskId)
        {
            var jobTask = await GetByIdAsync(jobTaskId);

            if (jobTask != null)
            {
                await DeleteAsync(jobTask);
            }
        }

        public async Task DeleteAsync(JobTask jobTask)
        {
            await _appDataConnection.DeleteAsync(jobTask);
        }
    }
}
