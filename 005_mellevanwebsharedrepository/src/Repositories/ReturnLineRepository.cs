/*
 * Binds ReturnLine to IReturnLineRepository and adds no members; every operation is inherited from
 * BaseWebAppRepository, which is built on the given connection.
 */
namespace mellevan.web.shared.repository.Repositories;

using Interfaces;
using models;
using repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

public class ReturnLineRepository : BaseWebAppRepository<ReturnLine>, IReturnLineRepository
{
    public ReturnLineRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {
    }
}
