/*
 * Repository for ScheduledWork entities that inherits its behaviour from BaseWebAppRepository and
 * implements IScheduledWorkRepository, adding only a constructor.
 */
using core.repositories.Interfaces;
using System.Diagnostics.CodeAnalysis;
using LinqToDB;
using LinqToDB.Async;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public partial class ScheduledWorkRepository : BaseWebAppRepository<ScheduledWork>, IScheduledWorkRepository
{
    /// <summary>
    /// The connection is not checked here; it goes unchanged to the base constructor.
    /// </summary>
    public ScheduledWorkRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
}
