/*
 * Sets out a repository manager over the web app data connection. It exposes job, job task, task
 * asset, part, form, metadata, status and journal repositories, along with team, engineer and web
 * user repositories. It also carries a repository transaction.
 */
using mellevan.shared.repositories.managers;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Managers.Interfaces
{
    public interface IWebAppRepositoryManager : IRepositoryManager<IWebAppDataConnection>
    {
        IJobRepository Jobs { get; }
        IJobTaskRepository JobTasks { get; }
        IJobTaskAssetRepository JobTaskAssets { get; }
        IJobTaskAssetPartRepository JobTaskAssetParts { get; }
        IJobTaskAssetFormRepository JobTaskAssetForms { get; }
        IJobMetaDataRepository JobMetaDatas { get; }
        IJobStatusRepository JobStatuses { get; }
        IJobJournalRepository JobJournals { get; }
        ITeamRepository Teams { get; }
        IEngineerRepository Engineers { get; }
        IWebUserRepository WebUsers { get; }
        /// <summary>
        /// This is the only member with a setter, so a caller can assign the transaction this
        /// manager holds.
        /// </summary>
        RepositoryTransaction RepositoryTransaction { get; set; }
    }
}
