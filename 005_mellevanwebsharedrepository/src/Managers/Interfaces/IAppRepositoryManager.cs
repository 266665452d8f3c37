/*
 * Binds the generic repository manager to IAppDataConnection, so that Repository yields the full
 * application connection. It adds typed repositories for jobs and their tasks, assets, parts,
 * forms, metadata, statuses and journals, and for teams, engineers and web users.
 */
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;

namespace mellevan.web.shared.repository.Managers.Interfaces;

public interface IAppRepositoryManager : IRepositoryManager<IAppDataConnection>
{
    public IJobRepository Jobs { get; }
    public IJobTaskRepository JobTasks { get; }
    public IJobTaskAssetRepository JobTaskAssets { get; }
    public IJobTaskAssetPartRepository JobTaskAssetParts { get; }
    public IJobTaskAssetFormRepository JobTaskAssetForms { get; }
    public IJobMetaDataRepository JobMetaDatas { get; }
    public IJobStatusRepository JobStatuses { get; }
    public IJobJournalRepository JobJournals { get; }
    public ITeamRepository Teams { get; }
    public IEngineerRepository Engineers { get; }
    public IWebUserRepository WebUsers { get; }
    /// <summary>
    /// This is the only member with a setter, so a caller can assign the transaction object held
    /// here.
    /// </summary>
    RepositoryTransaction RepositoryTransaction { get; set; }
}
