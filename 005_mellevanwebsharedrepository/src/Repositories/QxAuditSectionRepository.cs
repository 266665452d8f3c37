/*
 * Reads QxAuditSection rows through LinqToDB. The class takes the web-app connection but builds on
 * the general BaseAppRepository, so it converts the connection to IBaseAppDataConnection before
 * storing it. Both reads query the QxAuditSections table on that stored connection: one loads
 * every row and the other looks up one row by Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories;
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
   /// <summary>
   /// Derives from BaseAppRepository rather than the web-app base used by its sibling repositories;
   /// its _baseAppDataConnection is the general connection interface.
   /// </summary>
   public class QxAuditSectionRepository : BaseAppRepository<QxAuditSection>,
      IQxAuditSectionRepository
   {
      /// <summary>
      /// The explicit cast is checked at run time: if the injected object does not also implement
      /// IBaseAppDataConnection, construction fails with InvalidCastException, and a null
      /// connection passes through the cast as null.
      /// </summary>
      public QxAuditSectionRepository(IWebAppDataConnection webAppDataConnection) : base(
         (IBaseAppDataConnection)webAppDataConnection)
      {
      }
      
      public async Task<IList<QxAuditSection>> GetAllAsync()
      {
         // Materializes the whole QxAuditSections table with no filter or ordering; an empty table
         // yields an empty list.
         var auditSections =
            await _baseAppDataConnection.QxAuditSections
               .ToListAsync();

         return auditSections;
      }

      public async Task<QxAuditSection> GetByIdAsync(Guid id)
      {
         // Translated to a WHERE on AuditSectionID; an unknown id returns default, null for a
         // class model, rather than throwing, so callers must check the result.
         var section = await _baseAppDataConnection.QxAuditSections
            .FirstOrDefaultAsync(qxAuditSection =>
               qxAuditSection.AuditSectionID == id);

         return section;
      }

      public Task InsertAsync(QxAuditSection entity)
      {
         throw new NotImplementedException();
      }

      public Task InsertAsync(IEnumerable<QxAuditSection> entities)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditSection entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditSection entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
