/*
 * Typed repository for AxAdHocAsset records that inherits all data access from the generic base
 * and adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAdHocAssetRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAdHocAsset>,
                                          Interfaces.IAxAdHocAssetRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAdHocAssetRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
