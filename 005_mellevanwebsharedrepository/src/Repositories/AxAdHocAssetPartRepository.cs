/*
 * Typed repository for AxAdHocAssetPart records that inherits all data access from the generic
 * base and adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAdHocAssetPartRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAdHocAssetPart>,
                                              Interfaces.IAxAdHocAssetPartRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAdHocAssetPartRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
