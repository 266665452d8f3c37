/*
 * Exposes AxPartAddReason records through the web-app base repository; the class only meets its
 * interface and forwards the injected web-app data connection to the base constructor.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;


namespace mellevan.web.shared.repository.Repositories
{
    public class AxPartAddReasonRepository : BaseWebAppRepository<AxPartAddReason>, IAxPartAddReasonRepository
    {
        public AxPartAddReasonRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {}
    }
}
