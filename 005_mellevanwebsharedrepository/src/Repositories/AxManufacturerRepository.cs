/*
 * Gives AxManufacturer records a repository type with no members of its own; every operation comes
 * from the web-app base repository, through the injected connection.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;


namespace mellevan.web.shared.repository.Repositories
{
    public class AxManufacturerRepository : BaseWebAppRepository<AxManufacturer>, IAxManufacturerRepository
    {
        public AxManufacturerRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {}
    }
}
