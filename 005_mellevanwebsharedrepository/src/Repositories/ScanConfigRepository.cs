/*
 * Reads ScanConfig rows through the web app data connection kept by BaseWebAppRepository:
 * GetAllAsync returns the full table as a list, and GetByIdAsync finds one row by ScanConfigID.
 */
using mellevan.shared.models;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ScanConfigRepository : BaseWebAppRepository<ScanConfig>, IScanConfigRepository
    {
        public ScanConfigRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }

        public async Task<IList<ScanConfig>> GetAllAsync()
        {
            return await _baseAppDataConnection.ScanConfigs.ToListAsync();
        }

        /// <summary>
        /// Returns null, not an exception, when no ScanConfigID equals id; the lambda parameter
        /// named _ is the row being tested.
        /// </summary>
        public async Task<ScanConfig> GetByIdAsync(Guid id)
        {
            return await _baseAppDataConnection.ScanConfigs.FirstOrDefaultAsync(_ => _.ScanConfigID == id);
        }
    }
}
