using mellevan.stubs.database;
using mellevan.web.shared.contracts.models.AxAssets;
using mellevan.web.shared.contracts.models.Products;
using mellevan.web.shared.contracts.models.QxAudits;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.contracts.models.Vendors;
using mellevan.web.shared.contracts.Services.Interfaces;
using Xunit;

namespace mellevan.tests.Server;

[Collection(ServerCollection.Name)]
public class ProductAssetAndAuditContractTests(ServerFixture server)
{
    [Fact]
    public async Task Products_vendors_and_vendor_products_of_the_web_user()
    {
        var products = (await server.Contract<IProductServiceContract>().GetProducts(new ProductRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId })).Products;
        var vendors = (await server.Contract<IVendorServiceContract>().GetVendors(new VendorRequestModel { WebUserId = Seed.WebUserId })).Vendors;
        var vendorProducts = (await server.Contract<IVendorServiceContract>().GetVendorProducts(new VendorProductRequestModel { WebUserId = Seed.WebUserId, ProductId = Seed.ProductId })).VendorProducts;

        Assert.Equal(Seed.ProductId, Assert.Single(products).ProductId);
        Assert.Equal(Seed.VendorId, Assert.Single(vendors).VendorId);
        Assert.Equal(Seed.VendorId, Assert.Single(vendorProducts).VendorId);
    }

    [Fact]
    public async Task Assets_forms_and_the_four_audit_searches_answer_for_the_web_user()
    {
        var (start, end) = (DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(1));
        await server.Contract<IAxAssetServiceContract>().GetAxAssetsByWebUserAsync(new AxAssetByWebUserRequestModel { WebUserId = Seed.WebUserId });
        await server.Contract<IAxAssetServiceContract>().GetAxAssetsByCustomerSiteWebUserAsync(new AxAssetByCustomerSiteWebUserRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId });
        await server.Contract<IQxFormServiceContract>().GetQxFormByWebUserAsync(new QxFormByWebUserRequestModel { WebUserId = Seed.WebUserId });
        await server.Contract<IQxFormServiceContract>().GetQxFormByCustomerSiteWebUserAsync(new QxFormByCustomerSiteWebUserRequestModel { WebUserId = Seed.WebUserId, CustomerId = Seed.CustomerId, SiteId = Seed.SiteId });
        await server.Contract<IQxAuditServiceContract>().GetAllByWebUserAsync(new QxAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end });
        await server.Contract<IQxAuditServiceContract>().GetJobAuditsByWebUserAsync(new JobAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end });
        await server.Contract<IQxAuditServiceContract>().GetAssetAuditsByWebUserAsync(new AssetAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end });
        await server.Contract<IQxAuditServiceContract>().GetAdHocAuditsByWebUserAsync(new AdHocAuditRequestModel { WebUserId = Seed.WebUserId, StartDate = start, EndDate = end });
    }
}
