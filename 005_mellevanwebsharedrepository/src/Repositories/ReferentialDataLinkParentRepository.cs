/*
 * Reads, updates, inserts and deletes ReferentialDataLinkParent rows through the app data
 * connection. GetAllAsync loads the whole table into a list, with no filter. Deletes work on
 * loaded entities: the id overload looks the row up and returns quietly when it is absent, and the
 * job overload loads the parents whose own JobID matches and deletes each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;

using core.extensions.DataTypes;

using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ReferentialDataLinkParentRepository : BaseAppRepository<ReferentialDataLinkParent>,
                                                       IReferentialDataLinkParentRepository
    {
        public ReferentialDataLinkParentRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        #region Get Data Methods

        public async Task<IList<ReferentialDataLinkParent>> GetAllAsync( ) => 
            await _appDataConnection.ReferentialDataLinkParents.ToListAsync( );

        /// <summary>
        /// Returns null when no parent has that id; DeleteAsync(Guid) checks for that before
        /// deleting.
        /// </summary>
        public async Task<ReferentialDataLinkParent> GetByIdAsync( Guid referentialDataLinkParentId ) =>
            await _appDataConnection.ReferentialDataLinkParents.FirstOrDefaultAsync( dataLinkParent 
                => dataLinkParent.RefDataLinkParentID == referentialDataLinkParentId );

        #endregion

        #region Set Data Methods

        public async Task UpdateAsync( ReferentialDataLinkParent referentialDataLinkParent ) =>
                                                await _appDataConnection.UpdateAsync( referentialDataLinkParent );

        public async Task InsertAsync( ReferentialDataLinkParent referentialDataLinkParent ) => 
                                                await _appDataConnection.InsertAsync( referentialDataLinkParent );

        #endregion

        #region Delete Methods

        public async Task DeleteByJobIdAsync( Guid jobId )
        {
            // Only the parent's own JobID is matched here; children under these parents are found
            // separately by the child repository's DeleteByJobIdAsync, which also checks the
            // parent's JobID.
            var referentialDataLinkParents = await _appDataConnection.ReferentialDataLinkParents.Where( (referentialDataLinkParent) 
                                                                 => referentialDataLinkParent.JobID == jobId ).ToListAsync( );

            if ( referentialDataLinkParents.Any( ) )
            {
                await referentialDataLinkParents.ForEachAsync( async ( ReferentialDataLinkParent referentialDataLinkParent )
                    => await _appDataConnection.DeleteAsync( referentialDataLinkParent ) );
            }
        }

        public async Task DeleteAsync( Guid referentialDataLinkParentId )
        {
            var qxJobForm = await GetByIdAsync( referentialDataLinkParentId );

            if ( qxJobForm != null )
                await DeleteAsync( qxJobForm );
        }

        /// <summary>
        /// The connection deletes by the entity's mapped primary key, so the passed object only
        /// needs its key set.
        /// </summary>
        public async Task DeleteAsync( ReferentialDataLinkParent referentialDataLinkParent ) => 
                                                    await _appDataConnection.DeleteAsync( referentialDataLinkParent );

        #endregion
    }
}
