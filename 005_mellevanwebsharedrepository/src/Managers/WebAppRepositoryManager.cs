/*
 * Bundles the web app's per-entity repositories behind one manager and sends generic insert,
 * update, delete and transaction calls to a single shared data connection. The constructor takes
 * the connection and eleven repositories. It gives the connection to the base class and stores the
 * repositories in fields, which the read-only properties at the end expose. Entity writes skip
 * those repositories and go straight to the connection returned by Repository.
 * BeginTransactionAsync also keeps the transaction it opens in RepositoryTransaction, so later
 * code can reach it.
 */
using mellevan.shared.repositories.managers;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers;

public class WebAppRepositoryManager : BaseAppRepositoryManager, IWebAppRepositoryManager
{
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

    /// <summary>
    /// Narrows the connection held by the base class to the web app type; the cast throws
    /// InvalidCastException if that object does not implement IWebAppDataConnection.
    /// </summary>
    public override IWebAppDataConnection Repository => (IWebAppDataConnection) base.Repository;

    /// <summary>
    /// Holds the latest transaction opened by BeginTransactionAsync; it is publicly settable and
    /// stays null until a transaction is begun or a value is assigned.
    /// </summary>
    public RepositoryTransaction RepositoryTransaction { get ; set ; }

    /// <summary>
    /// Arguments are assigned by position through a tuple, so the order on both sides must match;
    /// nothing here checks for null.
    /// </summary>
    public WebAppRepositoryManager(IWebAppDataConnection webAppDataConnection,
        IJobRepository jobRepository, IJobTaskRepository jobTaskRepository, IJobTaskAssetRepository jobTaskAssetRepository,
        IJobTaskAssetPartRepository jobTaskAssetPartRepository, IJobTaskAssetFormRepository jobTaskAssetFormRepository,
        IJobMetaDataRepository jobMetaDataRepository, IJobStatusRepository jobStatusRepository,
        IJobJournalRepository jobJournalRepository, ITeamRepository teamRepository,
        IEngineerRepository engineerRepository, IWebUserRepository webUserRepository)
        : base(webAppDataConnection) =>
        (_jobRepository, _jobTaskRepository, _jobTaskAssetRepository,
            _jobTaskAssetPartRepository, _jobTaskAssetFormRepository, _jobMetaDataRepository, _jobStatusRepository,
            _jobJournalRepository, _teamRepository, _engineerRepository, _webUserRepository)
            = (jobRepository, jobTaskRepository, jobTaskAssetRepository, jobTaskAssetPartRepository,
                jobTaskAssetFormRepository, jobMetaDataRepository, jobStatusRepository,
                jobJournalRepository, teamRepository, engineerRepository, webUserRepository);
    
    /// <summary>
    /// The assignment expression is the return value, so the caller and the property share the same
    /// wrapper; a second call overwrites the stored reference.
    /// </summary>
    public virtual async Task<RepositoryTransaction> BeginTransactionAsync() =>
        RepositoryTransaction = new RepositoryTransaction(await Repository.BeginTransactionAsync());

    public async Task InsertAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.InsertAsync(entity);

    public async Task UpdateAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.UpdateAsync(entity);

    public async Task DeleteAsync<TEntity>(
        TEntity entity) where TEntity : class => await Repository.DeleteAsync(entity);        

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
