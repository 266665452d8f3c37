/*
 * Selects the customers a web user may see, based on the depots linked to that user, and can also
 * include one customer by id. It also fetches, inserts and deletes single customers. The
 * visibility query builds three named CTEs: the user's depots, site-less customers in those
 * depots, and customers reached through their sites. These are combined in one final query. Every
 * customer read passes through LoadAllForeignKeyReferencesForCustomerModel, so depot, media,
 * status and country come back populated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class CustomerRepository : BaseAppRepository<Customer>, ICustomerRepository
    {
        public CustomerRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        { }

        public async Task<IEnumerable<Customer>> GetAllByWebUserAsync(
            Guid? webUserId)
        {
            return await GetAllByWebUserAndIdentifierAsync(webUserId, null);
        }

        public async Task<IEnumerable<Customer>> GetAllByWebUserAndIdentifierAsync(
            Guid? webUserId,
            Guid? id)
        {
            // webUserId must be non-null and must name an existing web user, or the null-forgiving
            // accesses throw before the customer query runs.
            var webUser = _appDataConnection.WebUsers.Find(webUserId!.Value);
            // A null ShowAllDepot counts as false.
            var showAllDepots = webUser!.ShowAllDepot.GetValueOrDefault();

            var depotIds = (
                from axDepotWebUser in _appDataConnection.AxDepotWebUsers
                where axDepotWebUser.WebUserID == webUserId
                select axDepotWebUser.DepotID
            ).Distinct().AsCte("DepotCTE");

            // This covers customers without sites only. One with no depot is visible only when
            // showAllDepots is true, and one with a depot is visible when that depot is linked to
            // the user.
            var customerIds = (
                from customer in _appDataConnection.Customers
                where
                !customer.Sites.Any() &&
                (
                    (customer.DepotID == null && showAllDepots) ||
                    (customer.DepotID != null && depotIds.Contains(customer.DepotID.Value))
                )
                select customer.CustomerID
            ).Distinct().AsCte("CustomerCTE");

            // A site makes its customer visible when the site's depot and the customer's depot are
            // each either null or linked to the user, and both being null also needs
            // showAllDepots. For example, take a user linked to depot A with showAllDepots false.
            // A site with no depot under a customer in A passes the second clause, while a site in
            // A under a customer in B passes none.
            var siteCustomerIds = (
                from site in _appDataConnection.Sites
                where
                (
                    site.DepotID == null && site.Customer.DepotID == null && showAllDepots ||
                    site.DepotID == null && depotIds.Contains(site.Customer.DepotID!.Value) ||
                    site.Customer.DepotID == null && depotIds.Contains(site.DepotID!.Value) ||
                    (depotIds.Contains(site.DepotID!.Value) && depotIds.Contains(site.Customer.DepotID!.Value))
                )
                select site.CustomerID
            ).AsCte("CustomerSiteCTE");

            var customers = LoadAllForeignKeyReferencesForCustomerModel(_appDataConnection.Customers);

            // A matching id is returned regardless of the depot rules. Because the outer filter
            // runs over Customers with Contains, each customer appears once even though the site
            // CTE is not distinct.
            return await customers.Where(customer => 
                    (id != null && customer.CustomerID == id) ||
                    (customerIds.Contains(customer.CustomerID) ||
                     siteCustomerIds.Contains(customer.CustomerID))
            ).ToListAsync();
        }

        public async Task<Customer> GetByIdAsync(Guid id)
        {
            return await LoadAllForeignKeyReferencesForCustomerModel(_appDataConnection.Customers)
                .FirstOrDefaultAsync(customer => customer.CustomerID == id);
        }

        public async Task InsertAsync(Customer customer)
        {
            await _appDataConnection.InsertAsync(customer);
        }

        public async Task DeleteAsync(Guid customerId)
        {
            var existingCustomer = await GetByIdAsync(customerId);

            if (existingCustomer != null)
            {
                await DeleteAsync(existingCustomer);
            }
        }

        public async Task DeleteAsync(Customer customer)
        {
            await _appDataConnection.DeleteAsync(customer);
        }

        /// <summary>
        /// LoadWith makes the depot, media, status and country associations load together with the
        /// customer rows.
        /// </summary>
        private IQueryable<Customer> LoadAllForeignKeyReferencesForCustomerModel(IQueryable<Customer> customerQueryable)
        {
            return customerQueryable
                .LoadWith(x => x.AxDepot)
                .LoadWith(x => x.Media)
                .LoadWith(x => x.CustomerStatus)
                .LoadWith(x => x.Country);
        }
    }
}
