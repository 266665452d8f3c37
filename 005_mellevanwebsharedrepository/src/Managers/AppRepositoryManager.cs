/*
 * Gathers the job, task, asset, metadata, status, journal, team, engineer and web-user
 * repositories around one application data connection. Each repository is handed out through a
 * read-only property, and generic inserts, updates and deletes go straight to that connection.
 * Dependencies arrive only through the constructor and are stored without null checks, so a
 * missing one shows up only when its property or method is used. Starting a transaction also
 * records it on RepositoryTransaction, so later callers can reach the most recent one. Inserting
 * and starting a transaction cast the connection to IAuthenticationDataConnection, so the injected
 * object must implement that interface too.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers
{
    public class AppRepositoryManager :
        IAppRepositoryManager
    {
        private IAppDataConnection _appDataConnection;
        /// <summary>
        /// The properties at the end read these fields on each access, so reassigning a field
        /// changes what its property returns.
        /// </summary>
        public IJobRepository _jobRepository;
        public IJobTaskRepository _jobTaskRepository;
        public IJobTaskAssetRepository _jobTaskAssetRepository;
        public IJobTaskAssetPartRepository _jobTaskAssetPartRepository;
        public IJobTaskAssetFormRepository _jobTaskAssetFormRepository;
        public IJobMetaDataRepository _jobMetaDataRepository;
        public IJobStatusRepository _jobStatusRepository;
        public IJobJournalRepository _jobJournalRepository;
        public ITeamRepository _teamRepository;
        public IEngineerRepository _engineerRepository;
        public IWebUserRepository _webUserRepository;

        public IAppDataConnection Repository => _appDataConnection;
        /// <summary>
        /// Holds the transaction from the latest BeginTransactionAsync call; each new call
        /// overwrites it, and it stays null until one is made.
        /// </summary>
        public RepositoryTransaction RepositoryTransaction { get; set; }

        public AppRepositoryManager(
            IAppDataConnection appDataConnection,
            IJobRepository jobRepository,
            IJobTaskRepository jobTaskRepository,
            IJobTaskAssetRepository jobTaskAssetRepository,
            IJobTaskAssetPartRepository jobTaskAssetPartRepository,
            IJobTaskAssetFormRepository jobTaskAssetFormRepository,
            IJobMetaDataRepository jobMetaDataRepository,
            IJobStatusRepository jobStatusRepository,
            IJobJournalRepository jobJournalRepository,
            ITeamRepository teamRepository,
            IEngineerRepository engineerRepository,
            IWebUserRepository webUserRepository
        )
        {
            _appDataConnection = appDataConnection;
            _jobRepository = jobRepository;
            _jobTaskRepository = jobTaskRepository;
            _jobTaskAssetRepository = jobTaskAssetRepository;
            _jobTaskAssetPartRepository = jobTaskAssetPartRepository;
            _jobTaskAssetFormRepository = jobTaskAssetFormRepository;
            _jobMetaDataRepository = jobMetaDataRepository;
            _jobStatusRepository = jobStatusRepository;
            _jobJournalRepository = jobJournalRepository;
            _teamRepository = teamRepository;
            _engineerRepository = engineerRepository;
            _webUserRepository = webUserRepository;
        }

        public virtual async Task<RepositoryTransaction> BeginTransactionAsync()
        {
            // The cast throws InvalidCastException if the connection does not also implement
            // IAuthenticationDataConnection; the awaited transaction is then wrapped.
            var repositoryTransaction = new RepositoryTransaction(await ((IAuthenticationDataConnection)_appDataConnection).BeginTransactionAsync());
            RepositoryTransaction = repositoryTransaction;
            return repositoryTransaction;
        }

        public async Task InsertAsync<TEntity>(TEntity entity) where TEntity : class
        {
            // Inserts through the same cast as BeginTransactionAsync, whereas UpdateAsync and
            // DeleteAsync call the connection without casting.
            await ((IAuthenticationDataConnection)_appDataConnection).InsertAsync(entity);
            return;
        }


        public async Task UpdateAsync<TEntity>(TEntity entity) where TEntity : class
        {
            await _appDataConnection.UpdateAsync(entity);
            return;
        }

        public async Task DeleteAsync<TEntity>(TEntity entity) where TEntity : class
        {
            await _appDataConnection.DeleteAsync(entity);
            return;
        }

        /// <summary>
        /// Each accessor returns the instance injected in the constructor, so all callers of one
        /// manager share the same repositories.
        /// </summary>
        public IJobRepository Jobs => _jobRepository;

        public IJobTaskRepository JobTasks => _jobTaskRepository;

        public IJobTaskAssetRepository JobTaskAssets => _jobTaskAssetRepository;

        public IJobTaskAssetPartRepository JobTaskAssetParts => _jobTaskAssetPartRepository;

        public IJobTaskAssetFormRepository JobTaskAssetForms => _jobTaskAssetFormRepository;

        public IJobMetaDataRepository JobMetaDatas => _jobMetaDataRepository;

        public IJobStatusRepository JobStatuses => _jobStatusRepository;

        public IJobJournalRepository JobJournals => _jobJournalRepository;

        public ITeamRepository Teams => _teamRepository;

        public IEngineerRepository Engineers => _engineerRepository;

        public IWebUserRepository WebUsers => _webUserRepository;
    }
}
