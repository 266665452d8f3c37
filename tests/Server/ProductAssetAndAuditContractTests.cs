/*
 * Integration tests that call the product, vendor, asset, form and audit gRPC contracts through
 * the running server and check that the rows seeded for the signed-in web user come back mapped.
 * Each test gets a client from the shared fixture's `Contract<T>()` and collects every list first.
 * Only then does it assert, so a failing call stops the test before any check runs. Every request
 * is scoped to `Seed.WebUserId`, and some are also scoped to the seed's customer and site.
 */
using mellevan.stubs.database;
using mellevan.web.shared.contracts.models.AxAssets;
using mellevan.web.shared.contracts.models.Products;
using mellevan.web.shared.contracts.models.QxAudits;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.contracts.models.Vendors;
using mellevan.web.shared.contracts.Services.Interfaces;
using Xunit;

namespace mellevan.tests.Server;

/// <summary>
/// Joining the "Server" collection gives every class in it the same `ServerFixture` instance, so
/// all of them reuse one host and one signed-in cookie session.
/// </summary>
[Collection(ServerCollection.Name)]
public class ProductAssetAndAuditContractTests(ServerFixture server)
{
    [Fact]
    public async Task Products_vendors_and_vendor_products_of_the_web_user()
    {
        // Products are scoped by user, customer and site. Vendor products are scoped by user and
        // product, so the single vendor product found must belong to the seed's vendor.
        var products = (await server.Contract<IProductServiceContract>().GetProducts(new ProductRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId })).Products;
        var vendors = (await server.Contract<IVendorServiceContract>().GetVendors(new VendorRequestModel { WebUserId = Seed.WebUserId })).Vendors;
        var vendorProducts = (await server.Contract<IVendorServiceContract>().GetVendorProducts(new VendorProductRequestModel { WebUserId = Seed.WebUserId, ProductId = Seed.ProductId })).VendorProducts;

        // `Assert.Single` fails on zero or several rows and returns the one row. Each check
        // therefore also asserts that the user sees exactly one product, one vendor and one vendor
        // product.
        Assert.Equal(Seed.ProductId, Assert.Single(products).ProductId);
        Assert.Equal(Seed.VendorId, Assert.Single(vendors).VendorId);
        Assert.Equal(Seed.VendorId, Assert.Single(vendorProducts).VendorId);
    }

    [Fact]
    public async Task Assets_forms_and_the_four_audit_searches_list_the_web_users_rows()
    {
        // The window runs from a month before today to a month after, so the seed's audit stays
        // inside it whatever day the tests run.
        var (start, end) = (DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1));
        // The same asset and form are fetched twice: once by web user alone and once narrowed by
        // the seed's customer and site. Each narrowed list must still hold the seed's row.
        var assets = (await server.Contract<IAxAssetServiceContract>().GetAxAssetsByWebUserAsync(new AxAssetByWebUserRequestModel { WebUserId = Seed.WebUserId })).AxAssets;
        var siteAssets = (await server.Contract<IAxAssetServiceContract>().GetAxAssetsByCustomerSiteWebUserAsync(new AxAssetByCustomerSiteWebUserRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId })).AxAssets;
        var forms = (await server.Contract<IQxFormServiceContract>().GetQxFormByWebUserAsync(new QxFormByWebUserRequestModel { WebUserId = Seed.WebUserId })).QxForms;
        var siteForms = (await server.Contract<IQxFormServiceContract>().GetQxFormByCustomerSiteWebUserAsync(new QxFormByCustomerSiteWebUserRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId })).QxForms;
        var audits = server.Contract<IQxAuditServiceContract>();

        // The asset number and form description are checked only on the by-user lists, which
        // proves the fields are mapped and not just the ids.
        Assert.Contains(assets, asset => asset.AssetId == Seed.AssetId && asset.AssetNumber == "A-1");
        Assert.Contains(siteAssets, asset => asset.AssetId == Seed.AssetId);
        Assert.Contains(forms, form => form.FormId == Seed.FormId && form.Description == "Boiler check");
        Assert.Contains(siteForms, form => form.FormId == Seed.FormId);
        // The seed's audit has no job or asset link, so it is ad hoc; every search of its date range lists it.
        Assert.Contains((await audits.GetAllByWebUserAsync(new QxAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end })).QxAudits, audit => audit.AuditId == Seed.AuditId && audit.FormId == Seed.FormId);
        // The job, asset and ad hoc searches each return their own result type (`JobAudits`,
        // `AssetAudits`, `AdHocAudits`), so each one is checked separately.
        Assert.Contains((await audits.GetJobAuditsByWebUserAsync(new JobAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end })).JobAudits, audit => audit.AuditId == Seed.AuditId);
        Assert.Contains((await audits.GetAssetAuditsByWebUserAsync(new AssetAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end })).AssetAudits, audit => audit.AuditId == Seed.AuditId);
        // Only the ad hoc search is also checked for `PdaUserId`, which shows that field is
        // carried through that result type.
        Assert.Contains((await audits.GetAdHocAuditsByWebUserAsync(new AdHocAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end })).AdHocAudits, audit => audit.AuditId == Seed.AuditId && audit.PdaUserId == Seed.PdaUserId);
    }
}
