/*
 * Repository for TAClockEntry records that adds no members; all its behaviour comes from the base
 * web-app repository over the injected connection.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class TAClockEntryRepository : BaseWebAppRepository<TAClockEntry>, ITAClockEntryRepository
    {
        public TAClockEntryRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }
    }
}
