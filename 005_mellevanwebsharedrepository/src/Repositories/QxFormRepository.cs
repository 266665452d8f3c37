using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.repositories;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// Lists forms a web user can see through the customers and sites of the depots they are
    /// allocated to, plus forms allocated to no customer.
    /// </summary>
    public class QxFormRepository : BaseAppRepository<QxForm>, IQxFormRepository
    {
        public QxFormRepository(IAppDataConnection appDataConnection) : base(appDataConnection) { }

        public async Task<IEnumerable<QxForm>> GetAllByWebUserAsync( Guid? webUserId )
        {
            // A null id is rejected here before any query runs, so callers with no user get an
            // exception rather than an empty list.
            if ( webUserId == null )
                throw new ArgumentNullException();

            // Only enabled forms are returned here; the customer and site lookup below returns
            // disabled ones too.
            return ( await GetDepotisedFormsAsync( ( Guid )webUserId ) ).Where( qxForm => qxForm.Enabled == true )
                                                                        .AsEnumerable();
        }

        public async Task<IEnumerable<QxForm>> GetAllByCustomerSiteWebUserAsync( Guid webUserId, Guid? customerId, Guid? siteId ) =>
            ( await GetDepotisedFormsAsync( webUserId, customerId, siteId ) ).Distinct().AsEnumerable();

        private async Task<IQueryable<QxForm>> GetDepotisedFormsAsync(
            Guid    webUserId, 
            Guid? customerId = null, 
            Guid? siteId     = null )
        {
            // Depots, their customer and that customer's sites are loaded in one go because the id
            // lists below are built in memory from this graph.
            var webUser = await _appDataConnection.WebUsers
                .LoadWith( wu => wu.Depots )
                .ThenLoadWith( depot => depot.Customer )
                .ThenLoadWith( customer => customer.Sites )
                .FirstOrDefaultAsync( wu => wu.WebUserID == webUserId );

            // If no user matches, webUser is null and this line throws a NullReferenceException.
            var depots      = webUser.Depots.AsQueryable();
            // A given siteId replaces the sites reached through the user's depots, so a caller can
            // name a site the user is not allocated to.
            var siteIds     = siteId != null
                ? new Guid[] { ( Guid )siteId }.AsQueryable()
                : depots.Select( depot => depot.Customer.Sites.Select( site => site.SitesKey ) ).SelectMany( _ => _ );

            // Likewise a given customerId replaces the depot customers rather than narrowing them.
            var customerIds = customerId != null
                ? new Guid[] { ( Guid )customerId }.AsQueryable()
                : depots.Select( depot => depot.Customer.CustomerKey );

            // Allocations with no customer key count as global and are visible to every user.
            var globalFormIds = _appDataConnection.QxFormAllocations.Where( qxFormAllocation => qxFormAllocation.CustomerKey == null )
                                                                    .Select( qxFormAllocation => qxFormAllocation.QxFormID );

            // A null customer key becomes Guid.Empty so Contains gets a non-null value to compare.
            var customerFormIds = _appDataConnection.QxFormAllocations.Where( qxFormAllocation => customerIds.Contains( qxFormAllocation.CustomerKey ?? default ) )
                                                                      .Select( qxFormAllocation => qxFormAllocation.QxFormID );

            // Same substitution for a null site key; new Guid() is also Guid.Empty.
            var siteSpecificFormIds = _appDataConnection.QxFormAllocations.Where( qxFormAllocation => siteIds.Contains( qxFormAllocation.SiteKey ?? new Guid( ) ) )
                                                                          .Select( qxFormAllocation => qxFormAllocation.QxFormID );

            // The three sets are OR-ed, so a form allocated both globally and to a site still
            // appears once here.
            return _appDataConnection.QxForms.Where( qxForm => globalFormIds.Contains( qxForm.QxFormID ) || 
                                                               customerFormIds.Contains( qxForm.QxFormID ) ||
                                                               siteSpecificFormIds.Contains( qxForm.QxFormID ) );
        }
    }
}
