/*
 * Declares the QxAuditGridRow repository, which keys records by Guid and gets its data connection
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
   /// Ties the QxAuditGridRow model to the generic web-app base and to the
   /// IQxAuditGridRowRepository contract that callers depend on.
   /// </summary>
   public class QxAuditGridRowRepository : BaseWebAppRepository<QxAuditGridRow>,
      IQxAuditGridRowRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class adds no fields, so the
      /// base holds the only reference to the connection.
      /// </summary>
      public QxAuditGridRowRepository(IWebAppDataConnection webAppDataConnection) : base(
         webAppDataConnection)
      {
      }

      public Task InsertAsync(QxAuditGridRow entity)
      {
         throw new NotImplementedException();
      }

      public Task<IList<QxAuditGridRow>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAuditGridRow> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditGridRow entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditGridRow entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
