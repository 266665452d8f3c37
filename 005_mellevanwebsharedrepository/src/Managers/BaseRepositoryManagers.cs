using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;

namespace mellevan.shared.repositories.managers
{
    /// <summary>
    /// Holds the one data connection a web app repository manager works on.
    /// </summary>
    public abstract class BaseAppRepositoryManager
    {
        private readonly IBaseAppDataConnection _baseAppDataConnection;

        protected BaseAppRepositoryManager(IBaseAppDataConnection baseAppDataConnection)
        {
            _baseAppDataConnection = baseAppDataConnection ?? throw new ArgumentNullException(nameof(baseAppDataConnection));
        }

        public virtual IBaseAppDataConnection Repository => _baseAppDataConnection;
    }

    /// <summary>
    /// Holds the one data connection a web authentication repository manager works on.
    /// </summary>
    public abstract class BaseAuthenticationRepositoryManager
    {
        private readonly IAuthenticationDataConnection _baseAuthenticationDataConnection;

        protected BaseAuthenticationRepositoryManager(IAuthenticationDataConnection baseAuthenticationDataConnection)
        {
            _baseAuthenticationDataConnection = baseAuthenticationDataConnection ?? throw new ArgumentNullException(nameof(baseAuthenticationDataConnection));
        }

        public virtual IAuthenticationDataConnection Repository => _baseAuthenticationDataConnection;
    }
}

namespace mellevan.shared.repositories.managers.interfaces
{
    /// <summary>
    /// A repository manager over an authentication connection.
    /// </summary>
    public interface IBaseAuthenticationRepositoryManager<TContext> : IRepositoryManager<TContext>
        where TContext : LinqToDB.IDataContext
    {
    }
}
