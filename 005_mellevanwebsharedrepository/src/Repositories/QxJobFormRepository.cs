/*
 * Reads, writes and deletes QxJobForm rows through the shared app data connection, one row at a
 * time except for the bulk insert of a set. Lookups by id return null when no row matches, and the
 * id-based delete uses that to do nothing for an unknown id. Deleting by job first loads every
 * form of that job, then hands each loaded entity to the connection's delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Data;

using core.extensions.DataTypes;

using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class QxJobFormRepository : BaseAppRepository<QxJobForm>, IQxJobFormRepository
    {
        public QxJobFormRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        #region Get Data Methods

        /// <summary>
        /// Returns null when no job form has that id; DeleteAsync(Guid) relies on this to skip
        /// unknown ids.
        /// </summary>
        public async Task<QxJobForm> GetByIdAsync( Guid jobFormId ) => 
            await _appDataConnection.QxJobForms.FirstOrDefaultAsync( form => form.JobFormID == jobFormId );

        #endregion

        #region Set Data Methods

        public async Task UpdateAsync( QxJobForm jobForm ) => await _appDataConnection.UpdateAsync( jobForm );

        public async Task InsertAsync( QxJobForm jobForm ) => await _appDataConnection.InsertAsync( jobForm );

        /// <summary>
        /// Overrides the base set insert with LinqToDB bulk copy, so the whole set goes through one
        /// bulk operation rather than one InsertAsync call per row.
        /// </summary>
        public override async Task InsertAsync( IEnumerable<QxJobForm> jobForms ) => await _appDataConnection.QxJobForms.BulkCopyAsync( jobForms );

        #endregion

        #region Delete Methods

        public async Task DeleteByJobIdAsync( Guid jobId )
        {
            var qxJobForms = await _appDataConnection.QxJobForms.Where( qxJobForm => qxJobForm.JobID == jobId ).ToListAsync();

            if ( qxJobForms.Any( ) )
            {
                await qxJobForms.ForEachAsync( async ( QxJobForm jobForm )
                    => await _appDataConnection.DeleteAsync( jobForm ) );
            }
        }

        public async Task DeleteAsync( Guid jobFormId )
        {
            var jobForm = await GetByIdAsync( jobFormId );

            if ( jobForm != null )
                await DeleteAsync( jobForm );
        }

        public async Task DeleteAsync( QxJobForm jobForm ) => await _appDataConnection.DeleteAsync( jobForm );

        #endregion
    }
}
