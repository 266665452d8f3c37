/*
 * Repository for ScheduledWorkDocStore entities that takes all its behaviour from
 * BaseWebAppRepository and adds only a constructor.
 */
using core.repositories.Interfaces;
using LinqToDB;
using LinqToDB.Async;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public partial class ScheduledWorkDocStoreRepository : BaseWebAppRepository<ScheduledWorkDocStore>, IScheduledWorkDocStoreRepository
{
    /// <summary>
    /// Passes the injected connection straight to the base constructor; this class keeps no state
    /// of its own.
    /// </summary>
    public ScheduledWorkDocStoreRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
}
