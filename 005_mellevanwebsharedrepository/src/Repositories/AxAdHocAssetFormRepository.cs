/*
 * Typed repository for AxAdHocAssetForm records that inherits all data access from the generic
 * base and adds nothing.
 */
namespace mellevan.web.shared.repository.Repositories
{
    public class AxAdHocAssetFormRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxAdHocAssetForm>,
                                              Interfaces.IAxAdHocAssetFormRepository
    {
        /// <summary>
        /// Hands the injected connection to the base constructor; this class stores nothing.
        /// </summary>
        public AxAdHocAssetFormRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
