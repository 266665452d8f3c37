/*
 * Mirrors the web-app base repository for authentication data: it requires an
 * IWebAuthenticationDataConnection and passes it unchanged to the shared authentication base
 * repository.
 */
using mellevan.shared.repositories;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class BaseWebAuthenticationRepository<TEntity> : BaseAuthenticationRepository<TEntity>
        where TEntity : class
    {
        public BaseWebAuthenticationRepository(IWebAuthenticationDataConnection webAuthenticationDataConnection)
            : base(webAuthenticationDataConnection) { }
    }
}
