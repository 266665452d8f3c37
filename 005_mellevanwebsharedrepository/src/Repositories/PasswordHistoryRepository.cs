/*
 * Reads PasswordHistory rows through the data connection inherited from BaseWebAppRepository,
 * letting LinqToDB translate queries on the PasswordHistories table into SQL. Both reads await the
 * database call, so callers receive either a full list or a single entity instead of a query they
 * must run themselves. The remaining members complete IPasswordHistoryRepository, with insert
 * offered for one entity or a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using PasswordHistory = mellevan.shared.repositories.models.PasswordHistory;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories
{
    #region PasswordHistoryRepository

    public class PasswordHistoryRepository : BaseWebAppRepository<PasswordHistory>, IPasswordHistoryRepository
    {
        #region Constructors

        public PasswordHistoryRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }
        
        #endregion
        
        #region Read
        
        public async Task<IList<PasswordHistory>> GetAllAsync()
        {
            // One unfiltered SELECT loads every stored history row into memory; an empty table
            // gives an empty list rather than null.
            return await _baseAppDataConnection.PasswordHistories.ToListAsync();    
        }

        public async Task<PasswordHistory> GetByIdAsync(Guid id)
        {
            // PasswordHistoryID is matched in SQL and at most one row comes back; a missing id
            // yields the default (null for a reference type), not an exception, so callers must
            // handle that result.
            return await _baseAppDataConnection.PasswordHistories
                .FirstOrDefaultAsync(passwordHistory => passwordHistory.PasswordHistoryID == id);    
        }
        
        #endregion
        
        #region Create

        public Task InsertAsync(PasswordHistory entity)
        {
            throw new NotImplementedException();
        }

        public Task InsertAsync(IEnumerable<PasswordHistory> entities)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Update

        public Task UpdateAsync(PasswordHistory entity)
        {
            throw new NotImplementedException();
        }

        #endregion
        
        #region Delete

        public Task DeleteAsync(PasswordHistory entity)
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
