/*
 * Reads sites that a web user may see through their depot assignments, and inserts or deletes
 * sites. Customer, depot, site type, media and country are eagerly loaded.
 * GetDepotisedSiteIdsAsCTE builds the visible site ids from the user's depot links and
 * ShowAllDepot flag. The public reads filter their site query by membership in that id set. The
 * queries stay composable IQueryable objects and run as one statement only when ToListAsync or
 * FirstOrDefaultAsync is awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using core.repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories;

public class SiteRepository  : BaseAppRepository<Site>, ISiteRepository
{
    public SiteRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {
    }
    
    public async Task<IList<Site>> GetAllAsync()
    {
        throw new NotImplementedException("GetAllAsync: has not been implemented. Consider GetAllByWebUserAsync");
    }

    /// <summary>
    /// A null id turns off the single-site filter, so every site visible to the user is returned.
    /// </summary>
    public async Task<IEnumerable<Site>> GetAllByWebUserAsync(Guid? webUserId)
        => await GetAllByWebUserAndIdentifierAsync(webUserId: webUserId, id : null);

    public async Task<IEnumerable<Site>> GetAllByWebUserAndIdentifierAsync(Guid? webUserId, Guid? id)
    {
        // webUserId must have a value, because Value throws InvalidOperationException when it is
        // null.
        var siteIds = GetDepotisedSiteIdsAsCTE(webUserId.Value);
        IQueryable<Site> sites = _appDataConnection.Sites;
        // LoadWith must be applied before filtering so the returned sites carry their related
        // entities.
        sites = LoadAllForeignKeyReferencesForSiteModel(sites);
        
        // When an id is given only that site is returned, and only if it is within the user's depots.
        return await sites.Where(@_ => (!id.HasValue || @_.SiteID == id.Value) && siteIds.Contains(@_.SiteID)).ToListAsync();
    }

    public async Task<Site> GetByIdAsync(Guid id) 
        => await LoadAllForeignKeyReferencesForSiteModel(_appDataConnection.Sites).FirstOrDefaultAsync(site => site.SiteID == id);

    public async Task<IList<Site>> GetByCustomerIdsAndSiteIdAsync(Guid webUserId, IEnumerable<Guid> customerIds, Guid? siteId)
    {
        var siteIds = GetDepotisedSiteIdsAsCTE(webUserId);
        IQueryable<Site> sites = _appDataConnection.Sites;
        sites = LoadAllForeignKeyReferencesForSiteModel(sites);
        
        // Every site needs a visible depot; the matching siteId skips only the customer check, so an
        // empty customerIds list yields only the matching site, if any.
        return await sites.Where(site => siteIds.Contains(site.SiteID) && ((siteId.HasValue && site.SiteID == siteId.Value) || customerIds.Contains(site.CustomerID))).ToListAsync(); 
    }

    public async Task UpdateAsync(Site site) 
        => throw new NotImplementedException();

    public async Task InsertAsync(Site site)
        => await _appDataConnection.InsertAsync(site);

    /// <summary>
    /// The site is loaded first so the entity overload can delete it; an unknown id leaves nothing
    /// deleted and raises no error.
    /// </summary>
    public async Task DeleteAsync(Guid siteId)
    {
        var site = await GetByIdAsync(siteId);
        if (site != null)
        {
            await DeleteAsync(site);
        }
    }

    public async Task DeleteAsync(Site site)
        => await _appDataConnection.DeleteAsync(site);
    
    /// <summary>
    /// A null ShowAllDepot on the web user counts as false, so depot-less sites stay hidden unless
    /// the flag is set.
    /// </summary>
    private IQueryable<Guid> GetDepotisedSiteIdsAsCTE(Guid webUserId)
    {
        var webUser = _appDataConnection.WebUsers.Find(webUserId);
        bool showAllDepots = webUser.ShowAllDepot.GetValueOrDefault();
        
        // These are the distinct depots linked to the user, kept as the DepotCTE subquery and not
        // loaded into memory.
        var depotIds = _appDataConnection.AxDepotWebUsers
            .Where(axDepotWebUser => axDepotWebUser.WebUserID == webUserId)
            .Select(axDepotWebUser => axDepotWebUser.DepotID)
            .Distinct()
            .AsCte("DepotCTE");
        
        // A site is visible in four cases, checked against both its own depot and its customer's
        // depot. With user depots {D1}: a site with no depot whose customer has no depot needs
        // showAllDepots. A site with no depot whose customer is in D1 passes. A site in D1 whose
        // customer has no depot passes. A site in D1 whose customer is in D2 fails, because both
        // depots must be in the set.
        return _appDataConnection.Sites
            .Where(site => 
                (
                    site.DepotID == null 
                    && site.Customer.DepotID == null && showAllDepots
                ) 
                || 
                (
                    site.DepotID == null 
                    && depotIds.Contains(site.Customer.DepotID.Value)
                ) 
                ||
                (
                    site.Customer.DepotID == null 
                    && depotIds.Contains(site.DepotID.Value)
                ) 
                || 
                (
                    depotIds.Contains(site.DepotID.Value) 
                    && depotIds.Contains(site.Customer.DepotID.Value)
                )
            ).Select(x => x.SiteID).AsCte("SiteCTE");
    }

    /// <summary>
    /// The joined entities are filled in the same query, so callers can read site.Customer and the
    /// others without further lookups.
    /// </summary>
    private IQueryable<Site> LoadAllForeignKeyReferencesForSiteModel(IQueryable<Site> siteQueryable)
        => siteQueryable
                .LoadWith(x => x.Customer)
                .LoadWith(x => x.AxDepot)
                .LoadWith(x => x.SiteType)
                .LoadWith(x => x.Media)
                .LoadWith(x => x.Country);
}
