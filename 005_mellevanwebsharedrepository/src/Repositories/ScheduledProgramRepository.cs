/*
 * Binds ScheduledProgram to IScheduledProgramRepository; the class has only a constructor, which
 * passes the web app data connection on to BaseWebAppRepository, and that base supplies all
 * behaviour.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class ScheduledProgramRepository : BaseWebAppRepository<ScheduledProgram>, IScheduledProgramRepository
    {
        public ScheduledProgramRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection) { }
    }
}
