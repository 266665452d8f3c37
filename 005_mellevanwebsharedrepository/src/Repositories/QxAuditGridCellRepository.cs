/*
 * Declares the QxAuditGridCell repository, which keys records by Guid and gets its data connection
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
   /// Ties the QxAuditGridCell model to the generic web-app base and to the
   /// IQxAuditGridCellRepository contract that callers depend on.
   /// </summary>
   public class QxAuditGridCellRepository :
      BaseWebAppRepository<QxAuditGridCell>, IQxAuditGridCellRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class adds no fields, so the
      /// base holds the only reference to the connection.
      /// </summary>
      public QxAuditGridCellRepository(IWebAppDataConnection webAppDataConnection) :
         base(webAppDataConnection)
      {
      }


      public Task InsertAsync(QxAuditGridCell entity)
      {
         throw new NotImplementedException();
      }

      public Task<IList<QxAuditGridCell>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAuditGridCell> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditGridCell entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditGridCell entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
