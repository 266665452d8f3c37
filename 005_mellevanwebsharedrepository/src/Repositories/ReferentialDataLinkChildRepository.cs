/*
 * Reads, updates, inserts and deletes ReferentialDataLinkChild rows through the app data
 * connection. Deletes work on loaded entities: the id overload looks the row up first and does
 * nothing when it is missing, and the job overload loads every child tied to the job before
 * deleting each one. A child counts as tied to a job either through its own JobID or through its
 * parent link's JobID.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;

using core.extensions.DataTypes;

using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ReferentialDataLinkChildRepository : BaseAppRepository<ReferentialDataLinkChild>,
                                                      IReferentialDataLinkChildRepository
    {
        public ReferentialDataLinkChildRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        #region Get Data Methods

        /// <summary>
        /// Returns null when no child has that id, which the id-based delete treats as nothing to
        /// remove.
        /// </summary>
        public async Task<ReferentialDataLinkChild> GetByIdAsync( Guid referentialDataLinkChildId ) =>
            await _appDataConnection.ReferentialDataLinkChilds.FirstOrDefaultAsync( dataLinkChild 
                                                                        => dataLinkChild.RefDataLinkChildID == referentialDataLinkChildId );

        #endregion

        #region Set Data Methods

        public async Task UpdateAsync( ReferentialDataLinkChild referentialDataLinkChild ) => await _appDataConnection.UpdateAsync( referentialDataLinkChild );

        public async Task InsertAsync( ReferentialDataLinkChild referentialDataLinkChild ) => await _appDataConnection.InsertAsync( referentialDataLinkChild );

        #endregion

        #region Delete Methods

        public async Task DeleteByJobIdAsync( Guid jobId )
        {
            var referentialDataLinkChildren =
                await _appDataConnection.ReferentialDataLinkChilds.Where( @_ => @_.JobID == jobId
                                                                                || @_.ReferentialDataLinkParent != null
                                                                                && @_.ReferentialDataLinkParent.JobID == jobId).ToListAsync();

            if ( referentialDataLinkChildren.Any( ) )
            {
                await referentialDataLinkChildren.ForEachAsync( async ( ReferentialDataLinkChild referentialDataLinkChild )
                    => await _appDataConnection.DeleteAsync( referentialDataLinkChild ) );
            }
        }

        public async Task DeleteAsync( Guid referentialDataLinkChildId )
        {
            var qxJobForm = await GetByIdAsync( referentialDataLinkChildId );

            if ( qxJobForm != null )
                await DeleteAsync( qxJobForm );
        }

        public async Task DeleteAsync( ReferentialDataLinkChild referentialDataLinkChild ) => 
                                                                await _appDataConnection.DeleteAsync( referentialDataLinkChild );

        #endregion
    }
}
