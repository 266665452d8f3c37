/*
 * Declares the QxAuditGrid repository, which keys records by Guid and gets its data connection
 * from the shared web-app repository base.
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
   /// Ties the QxAuditGrid model to the generic web-app base and to the IQxAuditGridRepository
   /// contract that callers depend on.
   /// </summary>
   public class QxAuditGridRepository
      : BaseWebAppRepository<QxAuditGrid>, IQxAuditGridRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class adds no fields, so the
      /// base holds the only reference to the connection.
      /// </summary>
      public QxAuditGridRepository(
         IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
      {
      }

      public Task InsertAsync(QxAuditGrid entity)
      {
         throw new NotImplementedException();
      }

      public Task<IList<QxAuditGrid>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAuditGrid> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditGrid entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditGrid entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
