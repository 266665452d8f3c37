/*
 * Exposes AxPartSubCategory records through the web-app base repository; the class only meets its
 * interface and forwards the injected web-app data connection to the base constructor.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;


namespace mellevan.web.shared.repository.Repositories
{
    public class AxPartSubCategoryRepository : BaseWebAppRepository<AxPartSubCategory>, IAxPartSubCategoryRepository
    {
        public AxPartSubCategoryRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {}
    }
}
