/*
 * Stores SiteMetaData records by passing each one to the data connection that the base repository
 * keeps from the constructor.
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
    public partial class SiteMetaDataRepository : BaseWebAppRepository<SiteMetaData>, ISiteMetaDataRepository
    {
        public SiteMetaDataRepository(
            IWebAppDataConnection webAppDataConnection
            ) : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(SiteMetaData SiteMetaData)
        {
            // The insert is awaited, so an exception from the connection reaches the caller's
            // await; the generic type is inferred as SiteMetaData.
            await base._baseAppDataConnection.InsertAsync(SiteMetaData);
        }
    }
}
