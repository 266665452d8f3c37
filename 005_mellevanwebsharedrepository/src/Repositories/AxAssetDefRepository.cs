/*
 * Typed repository for AxAssetDef records that inherits all data access from the generic base and
 * adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAssetDefRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAssetDef>,
                                        Interfaces.IAxAssetDefRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAssetDefRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
