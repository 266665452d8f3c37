/*
 * Gives SiteProductHistoryValue a repository whose only own code forwards the web app data
 * connection to the base repository, which supplies all data access.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class SiteProductHistoryValueRepository : BaseWebAppRepository<SiteProductHistoryValue>, ISiteProductHistoryValueRepository
    {
        public SiteProductHistoryValueRepository(
            IWebAppDataConnection webAppDataConnection
            ) : base(webAppDataConnection)
        {
        }
    }
}
