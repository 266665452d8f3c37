/*
 * Reads password policy rows for PDA users from the PdaUserPasswordPolicies table via the
 * connection inherited from BaseWebAppRepository, using LinqToDB to build the SQL. Beyond the
 * standard CRUD members of IPdaUserPasswordPolicyRepository, two extra queries each return a
 * single policy: the first row found, or the first one marked as enforced. Those two return
 * LinqToDB's task directly instead of awaiting it, so the query starts on the call and the caller
 * awaits its result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories
{
    public class PdaUserPasswordPolicyRepository : BaseWebAppRepository<PDAUserPasswordPolicy>, IPdaUserPasswordPolicyRepository
    {
        #region Constructors

        /// <summary>
        /// The connection passes unchanged to BaseWebAppRepository, which supplies
        /// _baseAppDataConnection used by the additional methods.
        /// </summary>
        public PdaUserPasswordPolicyRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        #endregion

        #region IRepositoryCreateReadUpdateDelete

        #region READ

        public async Task<IList<PDAUserPasswordPolicy>> GetAllAsync()
        {
            throw new System.NotImplementedException();
        }

        public async Task<PDAUserPasswordPolicy> GetByIdAsync(System.Guid id)
        {
            throw new System.NotImplementedException();
        }

        #endregion
        
        #region UPDATE

        public async Task UpdateAsync(PDAUserPasswordPolicy pdaUserPasswordPolicy)
        {   
            throw new System.NotImplementedException();
        }
        
        #endregion
        
        #region CREATE

        public async Task InsertAsync(PDAUserPasswordPolicy pdaUserPasswordPolicy)
        {
            throw new System.NotImplementedException();
        }
        
        #endregion
        
        #region DELETE

        public async Task DeleteAsync(System.Guid pdaUserPasswordPolicyId)
        {
            throw new System.NotImplementedException();
        }

        public async Task DeleteAsync(PDAUserPasswordPolicy pdaUserPasswordPolicy)
        {
            throw new System.NotImplementedException();
        }

        #endregion

        #endregion

        #region Additional Methods
        
        /// <summary>
        /// No ordering is applied, so when several policies exist the row returned is whichever the
        /// database yields first; an empty table gives the default (null for a reference type).
        /// </summary>
        public Task<PDAUserPasswordPolicy> GetFirstPdaUserPasswordPolicyAsync()
        {
            return _baseAppDataConnection.PdaUserPasswordPolicies.FirstOrDefaultAsync();
        }

        /// <summary>
        /// Only rows whose EnforcePasswordPolicy is true qualify, and among several such rows, with
        /// no ordering, the database picks which comes first; if none qualifies the result is the
        /// default (null for a reference type).
        /// </summary>
        public Task<PDAUserPasswordPolicy> GetEnforcedPdaUserPasswordPolicyAsync()
        {
            return _baseAppDataConnection.PdaUserPasswordPolicies
                .Where(@_ => @_.EnforcePasswordPolicy == true)
                .FirstOrDefaultAsync();
        }

        
        #endregion
    }
}
