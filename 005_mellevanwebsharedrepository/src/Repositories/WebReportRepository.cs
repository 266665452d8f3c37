/*
 * Reads web report definitions from the application database through LINQ to DB. GetAllAsync is
 * implemented explicitly for IRepositoryRead, so it can be called only through that interface and
 * not on a WebReportRepository reference.
 */
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class WebReportRepository : BaseAppRepository<WebReport>, IWebReportRepository
    {
        public WebReportRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        async Task<IList<WebReport>> IRepositoryRead<WebReport, Guid>.GetAllAsync()
        {
            return await _appDataConnection.WebReports.ToListAsync();
        }

        public async Task<WebReport> GetByIdAsync(Guid id)
        {
            // Returns null when no report has this id.
            return await _appDataConnection
                .WebReports
                .FirstOrDefaultAsync(report => report.ReportID == id);
        }

        /// <summary>
        /// Both flags must match exactly. For example, enabled true with useForJobCompletion false
        /// returns enabled reports that are not used for job completion.
        /// </summary>
        public async Task<IEnumerable<WebReport>> GetFilteredWebReportsAsync(bool enabled, bool useForJobCompletion)
        {
            return await _appDataConnection
                .WebReports
                .Where(webReport => webReport.Enabled == enabled &&
                                    webReport.UseForJobCompletion == useForJobCompletion)
                .ToListAsync();
        }
    }
}
