/*
 * Repository for TAConfig records with no members of its own, so every operation is the base
 * web-app repository's, run over the injected connection.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class TAConfigRepository : BaseWebAppRepository<TAConfig>, ITAConfigRepository
    {
        public TAConfigRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        {
        }
    }
}
