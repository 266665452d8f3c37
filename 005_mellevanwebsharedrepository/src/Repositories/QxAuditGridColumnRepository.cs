/*
 * Declares the QxAuditGridColumn repository, which keys records by Guid and gets its data
 * connection from the shared web-app repository base.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
   /// <summary>
   /// Ties the QxAuditGridColumn model to the generic web-app base and to the
   /// IQxAuditGridColumnRepository contract that callers depend on.
   /// </summary>
   public class QxAuditGridColumnRepository : BaseWebAppRepository<QxAuditGridColumn>,
      IQxAuditGridColumnRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class adds no fields, so the
      /// base holds the only reference to the connection.
      /// </summary>
      public QxAuditGridColumnRepository(IWebAppDataConnection webAppDataConnection) : base(
         webAppDataConnection)
      {
      }

      public Task InsertAsync(QxAuditGridColumn entity)
      {
         throw new NotImplementedException();
      }

      public Task<IList<QxAuditGridColumn>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAuditGridColumn> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditGridColumn entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditGridColumn entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
