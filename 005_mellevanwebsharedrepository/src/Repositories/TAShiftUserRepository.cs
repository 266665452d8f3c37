/*
 * Gives TAShiftUser records data access over the web app connection; it declares no members, so
 * every operation comes from BaseWebAppRepository<TAShiftUser>.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public class TAShiftUserRepository : BaseWebAppRepository<TAShiftUser>, ITAShiftUserRepository
{
    public TAShiftUserRepository(IWebAppDataConnection webAppDataConnection)
        : base(webAppDataConnection)
    {
    }
}
