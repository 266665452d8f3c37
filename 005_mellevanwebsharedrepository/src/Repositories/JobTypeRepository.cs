/*
 * Lists, fetches, inserts and deletes job types through the app data connection held by the base
 * repository. Fetching by id also loads the job type's form defaults and task defaults. Deleting
 * by id reuses that fetch, so those related rows are read before the delete. When no row matches
 * the id, nothing is deleted.
 */
using AutoMapper;
using onpoint.net.framework.services.interfaces;
using core.repositories;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;
using LinqToDB.Async;


namespace mellevan.web.shared.repository.Repositories
{
    public class JobTypeRepository : BaseAppRepository<JobType>, IJobTypeRepository
    {
        public JobTypeRepository(IAppDataConnection appDataConnection) :
            base(appDataConnection)
        {
        }


        //Get all JobTypes
        public async Task<IList<JobType>> GetAllAsync()
        {
            // Returns every job type without its form or task defaults, since LoadWith is not
            // applied here.
            return await _appDataConnection.JobTypes.ToListAsync();
        }

        //Get JobType by Id
        public async Task<JobType> GetByIdAsync(int id)
        {
            // Each LoadWith makes the returned job type arrive with the named collection already
            // filled.
            return await _appDataConnection.JobTypes
                .LoadWith(jobType => jobType.QxJobFormDefaults)
                .LoadWith(jobType => jobType.JobTaskDefaults)
                .FirstOrDefaultAsync(jobType => jobType.JobTypeID == id);
        }
        

        //Insert JobType
        public async Task InsertAsync(JobType jobType)
        {
            await _appDataConnection.InsertAsync(jobType);
        }


        //Delete JobType
        public async Task DeleteAsync(int jobTypeId)
        {
            //Get JobType - if it exists delete it
            var jobType = await GetByIdAsync(jobTypeId);
            // A missing job type is ignored rather than reported as an error.
            if (jobType != null)
            {
                await DeleteAsync(jobType);
            }
        }


        public async Task DeleteAsync(JobType jobType)
        {
            //Delete
            await _appDataConnection.DeleteAsync(jobType);
        }


    }
}
