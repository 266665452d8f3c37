/*
 * Declares the AxModel repository, which adds nothing to the web-app base class; its constructor
 * only hands the web-app data connection to that base.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class AxModelRepository : BaseWebAppRepository<AxModel>, IAxModelRepository
    {
        public AxModelRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {}
    }
}
