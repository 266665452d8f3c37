using Microsoft.Extensions.Options;
using garnonia.net.framework.services.interfaces;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using onpoint.net.framework.services.interfaces;

namespace mellevan.web.shared.repository.UnitOfWork
{
    /// <summary>
    /// Base of the app units of work: holds the repository manager, builds the repositories on its
    /// connection, and runs one transaction on it. A unit of work that finds a transaction already
    /// open on the manager (one unit of work run inside another) joins it, and only a forced commit
    /// or the unit of work that began it commits it.
    /// </summary>
    public abstract class AppUnitOfWorkBase<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
        where TRepositoryManager : IAppRepositoryManager
    {
        protected TRepositoryManager _repositoryManager;
        protected readonly IOnPointEventService _onPointEventService;
        protected readonly IGarnoNiaEventService _garnoNiaEventService;
        protected readonly IOptions<ServerApplicationSettingsModel> _serverApplicationSettingsModel;
        private bool _ownsTransaction;

        protected AppUnitOfWorkBase(TRepositoryManager repositoryManager)
        {
            _repositoryManager = repositoryManager ?? throw new ArgumentNullException(nameof(repositoryManager));
            ConfigureRepositories();
        }

        protected AppUnitOfWorkBase(TRepositoryManager repositoryManager, IOnPointEventService onPointEventService,
            IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel) : this(repositoryManager)
        {
            _onPointEventService = onPointEventService;
            _garnoNiaEventService = onPointEventService as IGarnoNiaEventService;
            _serverApplicationSettingsModel = serverApplicationSettingsModel;
        }

        public TRepositoryManager Current => _repositoryManager;

        /// <summary>
        /// Builds the repositories this unit of work uses on the manager's connection.
        /// </summary>
        public virtual void ConfigureRepositories()
        {
        }

        public Task ConfigureRepositoryManager(TRepositoryManager repositoryManager)
        {
            _repositoryManager = repositoryManager ?? throw new ArgumentNullException(nameof(repositoryManager));
            ConfigureRepositories();
            return Task.CompletedTask;
        }

        public async Task BeginTransactionAsync()
        {
            _ownsTransaction = _repositoryManager.RepositoryTransaction == null;
            if (_ownsTransaction)
            {
                await _repositoryManager.BeginTransactionAsync();
            }
        }

        public async Task CommitTransactionAsync(bool force = false)
        {
            var transaction = _repositoryManager.RepositoryTransaction;
            if (transaction != null && (force || _ownsTransaction))
            {
                _repositoryManager.RepositoryTransaction = null;
                _ownsTransaction = false;
                await transaction.CommitAsync();
            }
        }

        public async Task RollbackTransactionAsync()
        {
            var transaction = _repositoryManager.RepositoryTransaction;
            if (transaction != null)
            {
                _repositoryManager.RepositoryTransaction = null;
                _ownsTransaction = false;
                await transaction.RollbackAsync();
            }
        }
    }

    /// <summary>
    /// Base of the authentication units of work: holds the manager and builds the repositories on
    /// its connection.
    /// </summary>
    public abstract class AuthenticationUnitOfWorkBase<TRepositoryManager>
        where TRepositoryManager : IAuthenticationRepositoryManager
    {
        protected TRepositoryManager _repositoryManager;

        protected AuthenticationUnitOfWorkBase(TRepositoryManager repositoryManager)
        {
            _repositoryManager = repositoryManager ?? throw new ArgumentNullException(nameof(repositoryManager));
            ConfigureRepositories();
        }

        public virtual void ConfigureRepositories()
        {
        }
    }
}
