/*
 * Reads timesheet types from the application database through the data connection inherited from
 * BaseAppRepository, using LINQ to DB queries that run on the server when awaited. GetAllAsync
 * returns only enabled types, while GetByIdAsync looks a type up by its key without that filter.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class TimesheetTypeRepository : BaseAppRepository<TimeSheetType>, ITimesheetTypeRepository
    {
        public TimesheetTypeRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public Task InsertAsync(TimeSheetType entity)
        {
            throw new NotImplementedException();
        }

        public async Task<IList<TimeSheetType>> GetAllAsync()
        {
            // Disabled types are left out; the Enabled filter is translated into the SQL WHERE
            // clause and ToListAsync materialises the matching rows.
            return await _appDataConnection
                .TimeSheetTypes
                .Where(tt => tt.Enabled == true)
                .ToListAsync();
        }

        public async Task<TimeSheetType> GetByIdAsync(Guid id)
        {
            // Returns null when no row has this id; disabled types are still found here, unlike in
            // GetAllAsync.
            return await _appDataConnection
                .TimeSheetTypes
                .FirstOrDefaultAsync(tss => tss.TimesheetTypeID == id);
        }

        public Task UpdateAsync(TimeSheetType entity)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(TimeSheetType entity)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(Guid id)
        {
            throw new NotImplementedException();
        }
    }
}
