/*
 * Reads OnlineQuery rows through the data connection inherited from BaseAppRepository, with
 * LinqToDB turning LINQ calls on the OnlineQueries table into SQL. Both reads await their query
 * before returning, so callers get materialized results rather than a deferred query. The write
 * members fill out the rest of IOnlineQueryRepository and are grouped by region.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.shared.repositories.models;
using mellevan.shared.repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using OnlineQuery = mellevan.shared.repositories.models.OnlineQuery;

namespace mellevan.web.shared.repository.Repositories
{
    #region OnlineQueryRepository

    public class OnlineQueryRepository : BaseAppRepository<OnlineQuery>, IOnlineQueryRepository
    {
        #region Constructors

        /// <summary>
        /// Forwards the connection to BaseAppRepository; _baseAppDataConnection, used by the reads
        /// below, is inherited from there.
        /// </summary>
        public OnlineQueryRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }
        
        #endregion
        
        #region Read
        
        public async Task<IList<OnlineQuery>> GetAllAsync()
        {
            // Runs one SELECT over the whole table with no filter or paging, so the list holds
            // every row; an empty table yields an empty list, not null.
            return await _baseAppDataConnection.OnlineQueries.ToListAsync();
        }

        public async Task<OnlineQuery> GetByIdAsync(Guid id)
        {
            // The lambda becomes a WHERE on QueryID and at most one row is fetched; when nothing
            // matches, the task yields the default (null for a reference type) instead of
            // throwing, so callers must check for it.
            return await _baseAppDataConnection.OnlineQueries.FirstOrDefaultAsync(@_ => @_.QueryID == id);
        }
        
        #endregion
        
        #region Create

        public Task InsertAsync(OnlineQuery entity)
        {
            throw new NotImplementedException();
        }

        public Task InsertAsync(IEnumerable<OnlineQuery> entities)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Update

        public Task UpdateAsync(OnlineQuery entity)
        {
            throw new NotImplementedException();
        }

        #endregion
        
        #region Delete

        public Task DeleteAsync(OnlineQuery entity)
        {
            throw new NotImplementedException();
        }

        public Task DeleteAsync(Guid id)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
    
    #endregion
}
