using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
using mellevan.web.shared.repository.Repositories.Interfaces;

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
            // Passing only a customer narrows the site ids; passing only a site, with no customer,
            // leaves them unnarrowed.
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

            // Depot ids linked to the user through the by-site mapping.
            var depots = _appDataConnection.UserDepotsBySite.Where(details => details.WebUserId == webUserId)
                .Select(details => details.DepotId);

            // Sites are matched on their customer id against the depot ids and kept only when
            // enabled and when their customer equals the given customer id, so a null customer id
            // compares against null.
            IQueryable<Site> sites = _appDataConnection.Sites.Join(depots, (site => site.CustomerId), (depotId => depotId),
                (site, depotId) => site).Where(details => details.Enabled && details.CustomerId == customerId).OrderBy(details => details.Name);

            // Ordering by name does not carry into the final asset join.
            var siteIds = sites.Select(details => details.SiteId);

            //if site and customer id are null then load all the depots for the web user 
            //otherwise load all the axassets for the web user within that particular site/customer
            if (customerId != null && siteId == null)
            {
                //return axassets within only this customer/client
                siteIds = siteIds.Where(details => details == customerId.Value);
            }
            else if (customerId != null && siteId != null)
            {
                //return axassets within only this site/customer/client
                siteIds = siteIds.Where(details => details == siteId.Value);
            }

            // Assets are joined to the chosen site ids through the site navigation; a site id
            // listed more than once returns the asset more than once.
            return _appDataConnection.AxAssets.Join(siteIds, (asset => asset.Site.SiteId), (siteId => siteId), (asset, siteId) => asset);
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
