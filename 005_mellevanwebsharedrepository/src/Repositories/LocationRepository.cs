/*
 * Reads and writes Location rows through the app data connection, and limits list queries to
 * locations whose site belongs to the web user's depots. GetDepotisedLocationIdsCTE chains three
 * CTEs: the user's depot ids, then the sites they allow, then the locations at those sites. The
 * list methods filter on that chain and add LoadAllForeignKeyReferencesForLocationModel's eager
 * loads, then run everything as one query. GetByIdAsync applies no depot filter, and deleting by
 * id looks the row up through it first.
 */
using LinqToDB;
using LinqToDB.Tools;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System.Linq.Expressions;

namespace mellevan.web.shared.repository.Repositories
{
    public class LocationRepository : BaseAppRepository<Location>, ILocationRepository
    {
        public LocationRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<IList<Location>> GetAllAsync()
        {
            throw new NotImplementedException("GetAllAsync: has not been implemented. Consider GetAllByWebUserAsync");
        }

        public async Task<IEnumerable<Location>> GetAllByWebUserAsync(Guid? webUserId)
        {
            // A null id makes the id clause true for every row, so only the depot filter applies.
            return await GetAllByWebUserAndIdentifierAsync(webUserId, null);
        }

        public async Task<IEnumerable<Location>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id)
        {
            // Reading Value throws when webUserId is null, before any query is built.
            var locationIds = GetDepotisedLocationIdsCTE(webUserId.Value);

            IQueryable<Location> query = _appDataConnection.Locations;
            query = LoadAllForeignKeyReferencesForLocationModel(query);

            // When an id is given only that location is returned, and only if it is within the
            // user's depots.
            var response = await query
                .Where(location => (!id.HasValue || location.LocationID == id.Value) &&
                    (locationIds.Contains(location.LocationID)))
                .ToListAsync();

            return response;
        }

        public async Task<Location> GetByIdAsync(Guid id)
        {
            // No depot restriction applies here, and the result is null when no row has this id.
            var namedQuery = LoadAllForeignKeyReferencesForLocationModel(_appDataConnection.Locations);

            var response = await namedQuery
                .FirstOrDefaultAsync(location => location.LocationID == id);

            return response;
        }

        public async Task<IList<Location>> GetBySiteIdsAsync(Guid webUserId, IEnumerable<Guid> siteIds, Guid? locationId)
        {
            var locationIds = GetDepotisedLocationIdsCTE(webUserId);

            IQueryable<Location> query = _appDataConnection.Locations;
            query = LoadAllForeignKeyReferencesForLocationModel(query);

            // Every location needs a visible depot; locationId skips only the site filter, so an
            // empty siteIds yields only that location, or nothing.
            var response = await query
                .Where(location => locationIds.Contains(location.LocationID) &&
                    ((locationId.HasValue && location.LocationID == locationId.Value) ||
                    siteIds.Contains(location.SiteID)))
                .ToListAsync();

            return response;
        }

        public async Task UpdateAsync(Location location)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(Location location)
        {
            await _appDataConnection.InsertAsync(location);
        }

        public async Task DeleteAsync(Guid locationId)
        {
            // Deleting an id that matches no row does nothing.
            var location = await GetByIdAsync(locationId);

            if (location != null)
            {
                await DeleteAsync(location);
            }
        }

        public async Task DeleteAsync(Location location)
        {
            await _appDataConnection.DeleteAsync(location);
        }

        private IQueryable<Guid> GetDepotisedLocationIdsCTE(Guid webUserId)
        {
            // Find queries the user at once, while the CTEs below stay deferred until the caller's
            // query runs.
            var webUser = _appDataConnection.WebUsers.Find(webUserId);

            // A null ShowAllDepot counts as false.
            var showAllDepots = webUser.ShowAllDepot.GetValueOrDefault();

            var depotIds = _appDataConnection.AxDepotWebUsers
                .Where(axDepotWebUser => axDepotWebUser.WebUserID == webUserId)
                .Select(axDepotWebUser => axDepotWebUser.DepotID)
                .Distinct()
                .AsCte("DepotCTE");

            // A site passes when its own depot and its customer's depot are each null or in
            // DepotCTE. When both are null, it passes only if showAllDepots is set. For example, a
            // site with no depot whose customer has depot D1, which the user holds, passes. If the
            // site had depot D2, which the user lacks, it would fail.
            var siteIds = _appDataConnection.Sites
                .Where(site => (site.DepotID == null && site.Customer.DepotID == null && showAllDepots) ||
                    (site.DepotID == null && depotIds.Contains(site.Customer.DepotID.Value)) ||
                    (site.Customer.DepotID == null && depotIds.Contains(site.DepotID.Value)) ||
                    (depotIds.Contains(site.DepotID.Value) && depotIds.Contains(site.Customer.DepotID.Value)))
                .Select(x => x.SiteID)
                .AsCte("SiteCTE");

            // Keeps only the ids of locations whose site is in SiteCTE.
            var locationIds = _appDataConnection.Locations
                .Where(location => siteIds.Contains(location.SiteID))
                .Select(x => x.LocationID)
                .AsCte("LocationCTE");

            // Nothing has run yet; the three CTEs become part of the SQL of whichever query uses
            // this result.
            return locationIds;
        }

        private IQueryable<Location> LoadAllForeignKeyReferencesForLocationModel(IQueryable<Location> existingQueryable)
        {
            // LoadWith makes each returned location carry its Site, LocationType, Media and
            // LocationCategory in the same query.
            var namedQuery = existingQueryable
                .LoadWith(x => x.Site)
                .LoadWith(x => x.LocationType)
                .LoadWith(x => x.Media)
                .LoadWith(x => x.LocationCategory);

            return namedQuery;
        }
    }
}
