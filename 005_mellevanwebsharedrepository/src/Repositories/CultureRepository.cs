/*
 * Reads culture rows from the web-app connection. One method returns the full table as a list, and
 * the other fetches a single culture by its GUID.
 */
using LinqToDB;
using LinqToDB.Data;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class CultureRepository
        : BaseWebAppRepository<Culture>, ICultureRepository
    {
        public CultureRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection) { }

        public async Task<IList<Culture>> GetAllAsync()
        {
            return await _baseAppDataConnection.Cultures.ToListAsync();
        }

        public async Task<Culture?> GetByIdAsync(Guid id)
        {
            // Returns null when no culture has this CultureID; the filter runs in the database
            // query.
            return await _baseAppDataConnection.Cultures.FirstOrDefaultAsync(_ => _.CultureID == id);
        }
    }
}
