/*
 * Declares the QxAnswerTypeGroup repository, which keys records by Guid and gets its data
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
   /// Ties the QxAnswerTypeGroup model to the generic web-app base and to the
   /// IQxAnswerTypeGroupRepository contract that callers depend on.
   /// </summary>
   public class QxAnswerTypeGroupRepository : BaseWebAppRepository<QxAnswerTypeGroup>,
      IQxAnswerTypeGroupRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class keeps no state of its own,
      /// so one instance per connection holds nothing beyond what the base stores.
      /// </summary>
      public QxAnswerTypeGroupRepository(IWebAppDataConnection webAppDataConnection) :
         base(webAppDataConnection)
      {
      }

      public Task<IList<QxAnswerTypeGroup>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAnswerTypeGroup> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task InsertAsync(QxAnswerTypeGroup entity)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAnswerTypeGroup entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAnswerTypeGroup entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
