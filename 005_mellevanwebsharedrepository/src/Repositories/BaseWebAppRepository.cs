/*
 * Narrows the shared app repository to web use by requiring an IWebAppDataConnection at
 * construction; entity types must be reference types.
 */
using mellevan.shared.repositories;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class BaseWebAppRepository<TEntity> : BaseAppRepository<TEntity>
        where TEntity : class
    {
        public BaseWebAppRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection) { }
    }
}
