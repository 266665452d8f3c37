/*
 * Declares the ProductHistoryCalculation repository, which keys records by Guid and gets its data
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
   /// Ties the ProductHistoryCalculation model to the generic web-app base and to the
   /// IProductHistoryCalculationRepository contract, so callers can depend on the interface and
   /// have this class supplied in its place.
   /// </summary>
   public class ProductHistoryCalculationRepository : BaseWebAppRepository<
      ProductHistoryCalculation>, IProductHistoryCalculationRepository
   {
      /// <summary>
      /// Passes the injected web-app connection straight to the base constructor; the class
      /// declares no fields of its own, so any data access has to go through what the base keeps.
      /// </summary>
      public ProductHistoryCalculationRepository(IWebAppDataConnection webAppDataConnection) :
         base(webAppDataConnection)
      {
      }

      public async Task<IList<ProductHistoryCalculation>> GetAllAsync()
      {
         throw new NotImplementedException();
      }

      public async Task<ProductHistoryCalculation> GetByIdAsync(Guid id)
      {
         throw new NotImplementedException();
      }

      public async Task UpdateAsync(ProductHistoryCalculation ProductHistoryCalculation)
      {
         throw new NotImplementedException();
      }

      public async Task InsertAsync(ProductHistoryCalculation ProductHistoryCalculation)
      {
         throw new NotImplementedException();
      }

      public async Task DeleteAsync(Guid ProductHistoryCalculationId)
      {
         throw new NotImplementedException();
      }

      public async Task DeleteAsync(ProductHistoryCalculation ProductHistoryCalculation)
      {
         throw new NotImplementedException();
      }
   }
}
