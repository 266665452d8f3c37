/*
 * Declares the repository for MobileUserProfile rows on top of BaseWebAppRepository, exposing the
 * asynchronous create, read, update and delete members that IMobileUserProfileRepository requires.
 * The class keeps no fields of its own: its one constructor forwards the web-app data connection
 * to the base class, so any connection or shared state lives there. Members are grouped by
 * operation, and DeleteAsync is overloaded to take either a Guid or a MobileUserProfile.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using System;
using System.Linq.Expressions;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories
{
    public class MobileUserProfileRepository : BaseWebAppRepository<MobileUserProfile>, IMobileUserProfileRepository
    {
        #region Constructors

        /// <summary>
        /// Nothing is checked or stored here; the given connection goes to BaseWebAppRepository
        /// unchanged.
        /// </summary>
        public MobileUserProfileRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        #endregion

        #region IRepositoryCreateReadUpdateDelete

        #region READ

        public async Task<IList<MobileUserProfile>> GetAllAsync()
        {
            throw new NotImplementedException();
        }

        public async Task<MobileUserProfile> GetByIdAsync(Guid id)
        {
            throw new NotImplementedException();
        }

        #endregion
        
        #region UPDATE

        public async Task UpdateAsync(MobileUserProfile mobileUserProfile)
        {   
            throw new NotImplementedException();
        }
        
        #endregion
        
        #region CREATE

        public async Task InsertAsync(MobileUserProfile mobileUserProfile)
        {
            throw new NotImplementedException();
        }
        
        #endregion
        
        #region DELETE

        public async Task DeleteAsync(Guid mobileUserProfileId)
        {
            throw new NotImplementedException();
        }

        public async Task DeleteAsync(MobileUserProfile mobileUserProfile)
        {
            throw new NotImplementedException();
        }

        #endregion
        #endregion
    }
}
