/*
 * Reads, inserts, updates and deletes job timesheet rows through the app data connection held by
 * the base repository. Lookups query the JobTimeSheets table, and writes pass the whole entity to
 * the connection. Deleting by id first loads the row through GetByIdAsync and then deletes the
 * loaded entity, so an unknown id does nothing. Deleting by job loads every row with that job id
 * and deletes each one.
 */
using onpoint.net.framework.services.interfaces;
using core.repositories;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;
using LinqToDB.Async;
using core.extensions;
using core.extensions.DataTypes;


namespace mellevan.web.shared.repository.Repositories
{
    public class JobTimeSheetRepository : BaseAppRepository<JobTimeSheet>, IJobTimeSheetRepository
    {
        public JobTimeSheetRepository(IAppDataConnection appDataConnection) :
            base(appDataConnection)
        {
        }


        //Get JobTimeSheet by Id
        public async Task<JobTimeSheet> GetByIdAsync(Guid jobTimeSheetId)
        {
            // FirstOrDefaultAsync yields null when no row has this id, and DeleteAsync(Guid)
            // relies on that to skip the delete.
            return await _appDataConnection.JobTimeSheets
                .FirstOrDefaultAsync(existingJobTimeSheet => existingJobTimeSheet.JobTimesheetID == jobTimeSheetId);
        }



        //Update JobTimeSheet
        public async Task UpdateAsync(JobTimeSheet jobTimeSheet)
        {
            await _appDataConnection.UpdateAsync(jobTimeSheet);
        }    
        

        //Insert Jobtimesheet
        public async Task InsertAsync(JobTimeSheet jobTimeSheet)
        {
            await _appDataConnection.InsertAsync(jobTimeSheet);
        }


        // Delete JobtimeSheet based on JobId
        public async Task DeleteByJobIdAsync(Guid jobId)
        {
            // All of the job's timesheets are read into a list first, so each delete gets a full
            // loaded entity.
            var existingJobTimeSheets = await _appDataConnection.JobTimeSheets
            .Where(jobTimeSheet => jobTimeSheet.JobID == jobId)
            .ToListAsync();

            // With no timesheets for the job, nothing is deleted and the call simply completes.
            if (existingJobTimeSheets.Any())
            {
                await existingJobTimeSheets.ForEachAsync(async jobTimeSheet =>
                {
                    await _appDataConnection.DeleteAsync(jobTimeSheet);
                });
            }
        }


        //Delete Jobtimesheet
        public async Task DeleteAsync(Guid jobTimeSheetId)
        {
            //Get Jobtimesheet - if it exists delete it
            var jobTimeSheet = await GetByIdAsync(jobTimeSheetId);
            // A missing timesheet is ignored rather than reported as an error.
            if (jobTimeSheet != null)
            {
                await DeleteAsync(jobTimeSheet);
            }
        }


        public async Task DeleteAsync(JobTimeSheet jobTimeSheet)
        {
            //Delete
            await _appDataConnection.DeleteAsync(jobTimeSheet);
        }


    }
}
