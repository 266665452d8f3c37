/*
 * Declares the repository for OrderLine rows on top of BaseWebAppRepository, implementing
 * IOrderLineRepository with one asynchronous member per create, read, update and delete operation
 * plus a Guid or entity overload for deletion. The methods return Task directly rather than being
 * marked async, and the constructor only forwards the web-app data connection to the base class,
 * so the class carries no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB.Data;
using LinqToDB.DataProvider.PostgreSQL;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Extensions;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using OrderLine = mellevan.shared.repositories.models.OrderLine;

namespace mellevan.web.shared.repository.Repositories
{
    #region OrderLineRepository

    public class OrderLineRepository : BaseWebAppRepository<OrderLine>, IOrderLineRepository
    {
        #region Constructors

        /// <summary>
        /// The connection is handed to BaseWebAppRepository unchanged; no check or field is added
        /// here.
        /// </summary>
        public OrderLineRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }
        
        #endregion
        
        #region Create

        public Task InsertAsync(OrderLine entity)
        {
            throw new NotImplementedException();
        }
        
        #endregion
        
        #region Read
        
        public Task<IList<OrderLine>> GetAllAsync()
        {
            throw new NotImplementedException();
        }

        public Task<OrderLine> GetByIdAsync(Guid id)
        {
            throw new NotImplementedException();
        }
        
        #endregion
        
        #region Update

        public Task UpdateAsync(OrderLine entity)
        {
            throw new NotImplementedException();
        }

        #endregion
        
        #region Delete

        public Task DeleteAsync(OrderLine entity)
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
