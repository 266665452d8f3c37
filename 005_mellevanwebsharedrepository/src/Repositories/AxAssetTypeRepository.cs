/*
 * Typed repository for AxAssetType records that inherits all data access from the generic base and
 * adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAssetTypeRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAssetType>,
                                         Interfaces.IAxAssetTypeRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAssetTypeRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
