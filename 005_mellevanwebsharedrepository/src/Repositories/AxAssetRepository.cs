using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.Exceptions;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// The axasset repository.
    /// </summary>
    public class AxAssetRepository : BaseAppRepository<AxAsset>, IAxAssetRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxAssetRepository"/> class.
        /// </summary>
        /// <param name="appDataConnection">
        /// The app data connection.
        /// </param>
        public AxAssetRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        /// <summary>
        /// it returns all the AxAsset(s) associated to the depots linked with the web user
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<IEnumerable<AxAsset>> GetAllByWebUserAsync(Guid? webUserId)
        {
            // A missing id is rejected before any database call; the thrown exception carries no
            // parameter name.
            if (!webUserId.HasValue)
                throw new ArgumentNullException();

            // Customer and site are both null here, so every enabled site of the user's depots is
            // used.
            var queryableAssets = await GetDepotisedAssetsAsync(webUserId.Value, null, null);

            // Filtering happens after the load options are attached, so the query is only executed
            // when the caller enumerates the result.
            return LoadAllForeignKeyReferencesForAxAssetModel(queryableAssets)
            .Where(axAsset => axAsset.Enabled == true && (axAsset.AxAssetType == null || axAsset.AxAssetType.Enabled == true)
                    && axAsset.AxModel.Enabled == true && axAsset.AxModel.AxManufacturer.Enabled == true)
            .AsEnumerable();
        }

        /// <summary>
        /// it gets all the AxAsset(s) associated to the depots linked with the web user
        /// </summary>
        public async Task<IEnumerable<AxAsset>> GetAllByCustomerSiteWebUserAsync(Guid webUserId, Guid? customerId, Guid? siteId)
        {
            var queryableAssets = await GetDepotisedAssetsAsync(webUserId, customerId, siteId);

            return LoadAllForeignKeyReferencesForAxAssetModel(queryableAssets)
            .Where(axAsset => axAsset.Enabled == true && (axAsset.AxAssetType == null || axAsset.AxAssetType.Enabled == true)
                    && axAsset.AxModel.Enabled == true && axAsset.AxModel.AxManufacturer.Enabled == true)
            .AsEnumerable();
        }

        /// <summary>
        /// Builds a deferred query; only the web user lookup runs against the database here.
        /// </summary>
        private async Task<IQueryable<AxAsset>> GetDepotisedAssetsAsync(Guid webUserId, Guid? customerId,
            Guid? siteId)
        {
            //Load web user...
            var webUser = await _appDataConnection.WebUsers.FirstOrDefaultAsync(w => w.WebUserID == webUserId);
            // An unknown web user raises an error instead of yielding an empty list.
            if (webUser == null)
                throw new EntityNotFoundException(nameof(WebUser), webUserId);

            // Depot ids linked to the user.
            var depotIds = _appDataConnection.AxDepotWebUsers.Where(axDepotWebUser => axDepotWebUser.WebUserID == webUserId)
                .Select(axDepotWebUser => axDepotWebUser.DepotID);
            var showAllDepots = webUser.ShowAllDepot.GetValueOrDefault();

            // Enabled sites whose own or customer's depot is one of the user's (sites with neither
            // depot set only when the user sees all depots), narrowed to the customer and the
            // site when they are given.
            var siteIds = _appDataConnection.Sites
                .Where(site => site.Enabled == true
                    && ((site.DepotID == null && site.Customer.DepotID == null && showAllDepots)
                        || depotIds.Contains(site.DepotID.Value) || depotIds.Contains(site.Customer.DepotID.Value))
                    && (customerId == null || site.CustomerID == customerId)
                    && (siteId == null || site.SiteID == siteId))
                .Select(site => site.SiteID);

            return _appDataConnection.AxAssets.Where(asset => siteIds.Contains(asset.SiteID.Value));
        }

        /// <summary>
        /// Attaches eager loads only; nothing is read from the database until enumeration.
        /// </summary>
        private IQueryable<AxAsset> LoadAllForeignKeyReferencesForAxAssetModel(IQueryable<AxAsset> queryable)
        {
            // Asset type is loaded four times so that each of its children gets its own chained
            // load.
            var queryableIncluded = queryable.LoadWith(axAsset => axAsset.AxModel).ThenLoad(model => model.AxManufacturer)
            .LoadWith(axAsset => axAsset.AxAssetType).ThenLoad(assetType => assetType.AxAssetTypeDefaultForms)
            .LoadWith(axAsset => axAsset.AxAssetType).ThenLoad(assetType => assetType.QxColour)
            .LoadWith(axAsset => axAsset.AxAssetType).ThenLoad(assetType => assetType.Media).LoadWith(axAsset => axAsset.AxAssetType).ThenLoad(assetType => assetType.AxDepot)
            .LoadWith(axAsset => axAsset.Site).ThenLoad(site => site.Customer)
            .LoadWith(axAsset => axAsset.Location)
            .LoadWith(axAsset => axAsset.SubLocation)
            .LoadWith(axAsset => axAsset.PDAUser)
            .LoadWith(axAsset => axAsset.WebUser)
            .LoadWith(axAsset => axAsset.AxDepot);

            // The enabled filters applied by callers compare fields of these loaded references.
            return queryableIncluded;
        }
    }
}
