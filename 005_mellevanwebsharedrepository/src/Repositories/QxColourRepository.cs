/*
 * Exposes QxColour data through IQxColourRepository with no members of its own; all of its
 * behaviour comes from BaseWebAppRepository over the given web app data connection.
 */
namespace mellevan.web.shared.repository.Repositories;

using Interfaces;
using models;
using repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

public class QxColourRepository : BaseWebAppRepository<QxColour>, IQxColourRepository
{
    public QxColourRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {
    }
}
