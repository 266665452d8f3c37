using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// The AxAssetStatus repository.
    /// </summary>
    public class AxAssetStatusRepository : BaseAppRepository<AxAssetStatus>, IAxAssetStatusRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxAssetStatusRepository"/> class.
        /// </summary>
        /// <param name="appDataConnection">
        /// The app data connection.
        /// </param>
        public AxAssetStatusRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// Returns every status with no filter or ordering.
        /// </summary>
        public async Task<IList<AxAssetStatus>> GetAllAsync()
        {
            // Materialises the whole table into a list in one round trip.
            return await _appDataConnection.AxAssetStatuses.ToListAsync();
        }

        /// <summary>
        /// Returns null when no status has the given id.
        /// </summary>
        public async Task<AxAssetStatus> GetByIdAsync(int axAssetStatusId)
        {
            return await _appDataConnection.AxAssetStatuses.FirstOrDefaultAsync(axAssetStatus => axAssetStatus.AssetStatusID == axAssetStatusId);
        }
    }
}
