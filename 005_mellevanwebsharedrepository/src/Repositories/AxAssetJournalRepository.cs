/*
 * Typed repository for AxAssetJournal records that inherits all data access from the generic base
 * and adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAssetJournalRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAssetJournal>,
                                            Interfaces.IAxAssetJournalRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAssetJournalRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
