using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// THe AxDepotWebuser Repository implementation
    /// </summary>
    public class AxDepotWebUserRepository : BaseAppRepository<AxDepotWebuser>, IAxDepotWebUserRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxDepotWebUserRepository"/> class.
        /// </summary>
        /// <param name="appDataConnection">
        /// The app data connection.
        /// </param>
        public AxDepotWebUserRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// Inserts the depot to web user link as given, with no check for an existing link.
        /// </summary>
        public async Task InsertAsync(AxDepotWebuser axDepotWebUser)
        {
            // A duplicate link fails or succeeds according to database constraints alone.
            await _appDataConnection.InsertAsync(axDepotWebUser);
        }
    }
}
