/*
 * Reads QxQuestion rows, either all of them or the first one matching a QuestionID. Unlike the
 * other repositories here it derives from BaseAppRepository, yet its constructor takes an
 * IWebAppDataConnection and passes it to that base, whose _baseAppDataConnection must expose
 * QxQuestions for these queries to compile.
 */
using LinqToDB;
using mellevan.shared.repositories;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using core.repositories.Interfaces;
using mellevan.shared.models;
using mellevan.shared.models.blobstorage;
using mellevan.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class QxQuestionRepository : BaseAppRepository<QxQuestion>, IQxQuestionRepository
    {
        public QxQuestionRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        /// <summary>
        /// Pulls the whole QxQuestions table in a single awaited query, with no filtering.
        /// </summary>
        public async Task<IList<QxQuestion>> GetAllAsync()
        {
            return await _baseAppDataConnection.QxQuestions.ToListAsync();
        }

        /// <summary>
        /// FirstOrDefaultAsync yields null when no question has this id, and the query sets no
        /// ordering for choosing among several matches.
        /// </summary>
        public async Task<QxQuestion> GetByIdAsync(Guid id)
        {
            return await _baseAppDataConnection.QxQuestions.FirstOrDefaultAsync(qxQuestion => qxQuestion.QuestionID == id);
        }
    }
}
