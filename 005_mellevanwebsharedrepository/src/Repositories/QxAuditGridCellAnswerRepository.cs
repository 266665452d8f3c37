/*
 * Declares the QxAuditGridCellAnswer repository, which keys records by Guid and gets its data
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
   /// Ties the QxAuditGridCellAnswer model to the generic web-app base and to the
   /// IQxAuditGridCellAnswerRepository contract that callers depend on.
   /// </summary>
   public class QxAuditGridCellAnswerRepository : BaseWebAppRepository<QxAuditGridCellAnswer>,
      IQxAuditGridCellAnswerRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class adds no fields, so the
      /// base holds the only reference to the connection.
      /// </summary>
      public QxAuditGridCellAnswerRepository(
         IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
      {
      }

      public Task InsertAsync(QxAuditGridCellAnswer entity)
      {
         throw new NotImplementedException();
      }

      public Task<IList<QxAuditGridCellAnswer>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAuditGridCellAnswer> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditGridCellAnswer entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditGridCellAnswer entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
