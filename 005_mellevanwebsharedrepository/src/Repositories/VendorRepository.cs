/*
 * Serves vendor data from the application database. The per-user vendor and vendor-product lists
 * come from stored procedures, with parameter lists built by VendorParameterModel, while
 * single-vendor lookup, insert and delete use LINQ to DB table access. Deleting by id first loads
 * the vendor through GetByIdAsync and then passes it to the entity overload of DeleteAsync.
 */
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class VendorRepository : BaseAppRepository<Vendor>, IVendorRepository
    {
        public VendorRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        public Task<IList<Vendor>> GetAllAsync()
        {
            throw new NotImplementedException();
        }

        public async Task<IList<Vendor>> GetVendors(Guid? webUserId)
        {
            // Runs the mw_getVendors procedure; webUserId may be null, and how that is sent to the
            // procedure is left to VendorParameterModel.
            List<Vendor> vendor = await _appDataConnection
                .ExecuteProcedureAsync<Vendor>("[mw_getVendors]",
                                VendorParameterModel.GetParametersForGetVendors(webUserId));

            return vendor;
        }

        public async Task<IList<VendorProduct>> GetVendorProducts(Guid? webUserId,
                                Guid? customerId, Guid? siteId, Guid? productId)
        {
            // The procedure's parameters are built by VendorParameterModel from the web user id
            // and the product id.
            var vendorProduct = await _appDataConnection
                .ExecuteProcedureAsync<VendorProduct>("[mw_getVendorProducts]",
                VendorParameterModel.GetParametersForGetVendorProducts(webUserId, productId));

            return vendorProduct;
        }

        public async Task<Vendor> GetByIdAsync(Guid vendorId)
        {
            // Returns null when no vendor has this id.
            return await _appDataConnection
                .Vendors
                .FirstOrDefaultAsync(vendor => vendor.VendorID == vendorId);
        }

        public async Task UpdateAsync(Vendor vendor)
        {
            throw new NotImplementedException();
        }

        public async Task InsertAsync(Vendor vendor)
        {
            await _appDataConnection.InsertAsync(vendor);
        }

        public async Task DeleteAsync(Guid vendorId)
        {
            Vendor vendorToDelete = await GetByIdAsync(vendorId);

            // An unknown id is ignored rather than reported, so deleting a missing vendor
            // completes without error.
            if (vendorToDelete is null) return;

            await DeleteAsync(vendorToDelete);
        }

        public async Task DeleteAsync(Vendor vendor)
        {
            // LINQ to DB deletes the row matched by the entity's mapped primary key.
            await _appDataConnection.DeleteAsync(vendor);
        }
    }
}
