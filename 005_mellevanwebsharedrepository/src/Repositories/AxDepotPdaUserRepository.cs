using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// The AxDepotPdaUser Repository implementation
    /// </summary>
    public class AxDepotPdaUserRepository : BaseAppRepository<AxDepotPDA>, IAxDepotPdaUserRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxDepotPdaUserRepository"/> class.
        /// </summary>
        /// <param name="appDataConnection">
        /// The app data connection.
        /// </param>
        public AxDepotPdaUserRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// Inserts the depot to mobile user link as given, with no check for an existing link.
        /// </summary>
        public async Task InsertAsync(AxDepotPDA axDepotPdaUser)
        {
            // A duplicate link fails or succeeds according to database constraints alone.
            await _appDataConnection.InsertAsync(axDepotPdaUser);
        }
    }
}
