/*
 * Reads QxFormBoundary rows through the data connection held by BaseWebAppRepository, either the
 * whole table or one row by key; LinqToDB turns both reads into database queries that are awaited.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class QxFormBoundaryRepository : BaseWebAppRepository<QxFormBoundary>, IQxFormBoundaryRepository
    {
        public QxFormBoundaryRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        /// <summary>
        /// Loads every row into memory in one query, with no filter or paging; an empty table gives
        /// an empty list.
        /// </summary>
        public async Task<IList<QxFormBoundary>> GetAllAsync()
        {
            return await _baseAppDataConnection.QxFormBoundaries.ToListAsync();
        }

        /// <summary>
        /// Gives null rather than throwing when no row has this FormBoundaryID, so callers must
        /// check the result.
        /// </summary>
        public async Task<QxFormBoundary> GetByIdAsync(Guid id)
        {
            return await _baseAppDataConnection.QxFormBoundaries.FirstOrDefaultAsync(qxFormBoundary => qxFormBoundary.FormBoundaryID == id);
        }
    }
}
