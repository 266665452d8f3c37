/*
 * Reads QxAuditQuestion rows through LinqToDB. The web-app base holds the connection in
 * _baseAppDataConnection, and both reads build their query on its QxAuditQuestions table. Reading
 * the whole table and looking up one row by its Guid are two independent calls with no shared
 * state or required order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
   /// <summary>
   /// Uses the web-app base, which provides the _baseAppDataConnection field that the two reads
   /// below query.
   /// </summary>
   public class QxAuditQuestionRepository :
      BaseWebAppRepository<QxAuditQuestion>, IQxAuditQuestionRepository
   {
      /// <summary>
      /// Forwards the connection to the web-app base, which makes it available to the queries here
      /// as _baseAppDataConnection.
      /// </summary>
      public QxAuditQuestionRepository(IWebAppDataConnection webAppDataConnection) : base(
         webAppDataConnection)
      {
      }

      public async Task<IList<QxAuditQuestion>> GetAllAsync()
      {
         // ToListAsync runs an unfiltered, unordered query, so every row is loaded into memory in
         // whatever order the database returns; an empty table gives an empty list, not null.
         var auditQuestions =
            await _baseAppDataConnection.QxAuditQuestions.ToListAsync();

         return auditQuestions;
      }

      public async Task<QxAuditQuestion> GetByIdAsync(Guid id)
      {
         // The lambda becomes a SQL WHERE on AuditQuestionID; with no match the result is default,
         // null for a class model, and with several matches the first row returned by the
         // unordered query wins.
         var auditQuestion = await _baseAppDataConnection.QxAuditQuestions.FirstOrDefaultAsync(
            qxAuditQuestion => qxAuditQuestion.AuditQuestionID == id);

         return auditQuestion;
      }

      public Task InsertAsync(QxAuditQuestion entity)
      {
         throw new NotImplementedException();
      }

      public Task InsertAsync(IEnumerable<QxAuditQuestion> entities)
      {
         throw new NotImplementedException();
      }

      public Task UpdateAsync(QxAuditQuestion entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(QxAuditQuestion entity)
      {
         throw new NotImplementedException();
      }

      public Task DeleteAsync(Guid id)
      {
         throw new NotImplementedException();
      }
   }
}
