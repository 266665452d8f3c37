/*
 * Declares the QxAnswerType repository, which keys records by Guid and gets its data connection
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
   /// Ties the QxAnswerType model to the generic web-app base and to the IQxAnswerTypeRepository
   /// contract that callers depend on.
   /// </summary>
   public class QxAnswerTypeRepository : BaseWebAppRepository<QxAnswerType>,
      IQxAnswerTypeRepository
   {
      /// <summary>
      /// Only forwards the connection to the base constructor; the class keeps no state of its own,
      /// so anything it can reach comes through the base.
      /// </summary>
      public QxAnswerTypeRepository(IWebAppDataConnection webAppDataConnection) : base(
         webAppDataConnection)
      {
      }

      public Task<IList<QxAnswerType>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public Task<QxAnswerType> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public Task InsertAsync(QxAnswerType entity)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAnswerType entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAnswerType entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
