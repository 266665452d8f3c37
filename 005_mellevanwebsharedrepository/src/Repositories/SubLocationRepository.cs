/*
 * Reads and writes sub-location records, and limits list queries to sub-locations whose location
 * lies in a site the web user may see by depot. GetDepotisedLocationIdsCTE builds that set as
 * chained common table expressions (depots, then sites, then locations). The list methods use that
 * set as a Contains filter inside one query. LoadAllForeignKeyReferencesForSubLocationModel is
 * applied to every read, so the returned models carry their location, type, media and category.
 * GetByIdAsync skips the depot check and also serves the delete-by-id path.
 */
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using LinqToDB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public class SubLocationRepository : BaseAppRepository<SubLocation>, ISubLocationRepository
    {

        public SubLocationRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public async Task<IEnumerable<SubLocation>> GetAllByWebUserAsync(Guid? webUserId) 
        {
            return await GetAllByWebUserAndIdentifierAsync(webUserId, null);
        }

        public async Task<IEnumerable<SubLocation>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id) 
        {
            // webUserId must have a value here, because Nullable.Value throws when it is null, so
            // GetAllByWebUserAsync(null) fails before any query runs.
            IQueryable<Guid> depotisedLocationIds = GetDepotisedLocationIdsCTE(webUserId.Value);

            var subLocationQueryableWithAllForeignKeyReferences = LoadAllForeignKeyReferencesForSubLocationModel(_appDataConnection.SubLocations);

            // When an id is given only that sub-location is returned, and only if its location is
            // within the user's depots.
            return await subLocationQueryableWithAllForeignKeyReferences
                .Where(sublocation =>
                (!id.HasValue || sublocation.SubLocationID == id) && 
                depotisedLocationIds.Contains(sublocation.LocationID)).ToListAsync();
        }

        public async Task<SubLocation> GetByIdAsync(Guid id) 
        {
            var subLocationQueryable = LoadAllForeignKeyReferencesForSubLocationModel(_appDataConnection.SubLocations);

            var subLocationModel = await subLocationQueryable.FirstOrDefaultAsync(subLocation => subLocation.SubLocationID == id);

            return subLocationModel;
        }

        public async Task<IList<SubLocation>> GetByLocationIdsAsync(Guid webUserId, IEnumerable<Guid> locationIds, Guid? subLocationId) 
        {
            IQueryable<Guid> depotisedLocationIds = GetDepotisedLocationIdsCTE(webUserId);

            var subLocationQueryableWithAllForeignKeyReferences = LoadAllForeignKeyReferencesForSubLocationModel(_appDataConnection.SubLocations);

            // Every sub-location needs a location in the user's depots; subLocationId skips only the
            // locationIds filter, so without it an empty locationIds gives nothing.
            return await subLocationQueryableWithAllForeignKeyReferences
                .Where(subLocation => depotisedLocationIds.Contains(subLocation.LocationID) && (subLocationId.HasValue && subLocation.SubLocationID == subLocationId || locationIds.Contains(subLocation.LocationID)))
                .ToListAsync();
        }

        public async Task InsertAsync(SubLocation subLocation) {
            await _appDataConnection.InsertAsync(subLocation);
        }

        public async Task UpdateAsync(SubLocation subLocation) {
            await _appDataConnection.UpdateAsync(subLocation);
        }

        public async Task DeleteAsync(Guid subLocationId) {
            // The full model is loaded first and an unknown id is ignored, so no delete runs for
            // it.
            var sublocation = await GetByIdAsync(subLocationId);

            if (sublocation != null) {
                await DeleteAsync(sublocation);
            }
        }

        public async Task DeleteAsync(SubLocation subLocation) {
            await _appDataConnection.DeleteAsync(subLocation);
        }

        private IQueryable<Guid> GetDepotisedLocationIdsCTE(Guid webUserId)
        {
            // Find runs its own query at once. The user must exist, because ShowAllDepot is read
            // from the result, and a null flag counts as false.
            WebUser webUser = _appDataConnection.WebUsers.Find(webUserId);
            bool showAllDepots = webUser.ShowAllDepot.GetValueOrDefault();

            // Nothing below runs yet: each AsCte names a subquery that becomes a WITH clause of
            // the caller's final SQL.
            IQueryable<Guid> depotIds = _appDataConnection.AxDepotWebUsers
                .Where(axDepotWebUser => axDepotWebUser.WebUserID == webUserId)
                .Select(axDepotWebUser => axDepotWebUser.DepotID)
                .Distinct()
                .AsCte("DepotCTE");

            // A site qualifies when its own depot and its customer's depot are each either empty
            // or one of the user's depots, except that when both are empty it qualifies only if
            // the user shows all depots. With user depots {A}, a site in depot A whose customer is
            // in depot B is excluded, and a site with no depot whose customer is in depot A is
            // included.
            IQueryable<Guid> siteIds = _appDataConnection.Sites
                .Where(site => site.DepotID == null && site.Customer.DepotID == null && showAllDepots 
                || (site.DepotID == null && depotIds.Contains(site.Customer.DepotID.Value) == true)
                || (site.Customer.DepotID == null && depotIds.Contains(site.DepotID.Value) == true)
                || (depotIds.Contains(site.DepotID.Value) == true && depotIds.Contains(site.Customer.DepotID.Value) == true))
                .Select(x => x.SiteID)
                .AsCte("SiteCTE");

            IQueryable<Guid> locationIds = _appDataConnection.Locations
                .Where(location => siteIds.Contains(location.SiteID))
                .Select(x => x.LocationID)
                .AsCte("LocationCTE");

            return locationIds;
        }

        private IQueryable<SubLocation> LoadAllForeignKeyReferencesForSubLocationModel(IQueryable<SubLocation> subLocationQueryable) {
            // LoadWith makes the query also fetch these four associations, so callers get them
            // filled in without further lookups.
            subLocationQueryable = subLocationQueryable
                .LoadWith(x => x.Location)
                .LoadWith(x => x.SubLocationType)
                .LoadWith(x => x.Media)
                .LoadWith(x => x.SubLocationCategory);

            return subLocationQueryable;
        }
    }
}
