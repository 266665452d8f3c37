/*
 * Stores SiteOperativeLogin records by handing each one to the data connection that the base
 * repository receives through the constructor.
 */
using mellevan.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.managers;
using mellevan.shared.repositories.managers.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class SiteOperativeLoginRepository : BaseWebAppRepository<SiteOperativeLogin>, ISiteOperativeLoginRepository
    {
        public SiteOperativeLoginRepository(
            IWebAppDataConnection webAppDataConnection
            ) : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(SiteOperativeLogin SiteOperativeLogin)
        {
            // The explicit type argument names the same type inference would pick, and awaiting
            // lets any failure from the connection reach the caller.
            await base._baseAppDataConnection.InsertAsync<SiteOperativeLogin>(SiteOperativeLogin);
        }
    }
}
