/*
 * Exposes AssetConfig records through the shared web app repository base class; the only member
 * added here is a constructor that passes the data connection on to that base.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class AssetConfigRepository : BaseWebAppRepository<AssetConfig>, Interfaces.IAssetConfigRepository
    {
        #region Constructors

        public AssetConfigRepository(IWebAppDataConnection webAppDataConnection) 
            : base(webAppDataConnection) { }

        #endregion
    }
}
