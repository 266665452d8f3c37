/*
 * Tests the repository list calls that filter by a web user's depots. They run against the test
 * database that RepositoryContext opens, which already holds the Seed rows (web user, site, depot,
 * customer). Each test inserts its own rows under fresh Guids and checks what the repositories
 * return. It then deletes those rows in a finally block, so the seeded data is left unchanged for
 * other tests. The first test checks that rows reachable through Seed.DepotId are listed and that
 * a form linked only to another depot is not. The second checks that a site and location under
 * another depot stay hidden even when asked for by id.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.web.shared.repository.Repositories;
using Xunit;

namespace mellevan.tests.Repository;

/// <summary>The lists a web user sees through their depots: assets, forms and audits.</summary>
public class DepotisedListTests
{
    /// <summary>
    /// Asset, form and audit lists must all reach the seeded web user through Seed.DepotId and
    /// Seed.SiteId.
    /// </summary>
    [Fact]
    public async Task Assets_forms_and_audits_are_listed_through_the_web_users_depots()
    {
        // Disposing the context disposes its connection, so the finally block below runs while the
        // connection is still open.
        using var context = new RepositoryContext();
        var db = context.Connection;
        // The model refers to the manufacturer and the asset refers to the model, so these rows
        // are inserted parent first and deleted child first.
        var manufacturer = new AxManufacturer { ManufacturerID = Guid.NewGuid(), Enabled = true };
        var model = new AxModel { ModelID = Guid.NewGuid(), ManufacturerID = manufacturer.ManufacturerID, Enabled = true };
        var assetId = Guid.NewGuid();
        var auditId = Guid.NewGuid();
        // Two forms that differ only in which depot they are linked to, so the form list must
        // filter by depot rather than return all enabled forms.
        var depotForm = new QxForm { FormID = Guid.NewGuid(), Description = "Depot form", Enabled = true };
        var otherDepotForm = new QxForm { FormID = Guid.NewGuid(), Description = "Other depot's form", Enabled = true };
        try
        {
            await db.InsertAsync(manufacturer);
            await db.InsertAsync(model);
            await db.InsertAsync(depotForm);
            await db.InsertAsync(otherDepotForm);
            await db.InsertAsync(new AxDepotForm { FormID = depotForm.FormID, DepotID = Seed.DepotId });
            // This depot id is freshly generated, so the seeded web user cannot reach it and its
            // form must be left out.
            await db.InsertAsync(new AxDepotForm { FormID = otherDepotForm.FormID, DepotID = Guid.NewGuid() });
            // Asset and audit rows are system-versioned on SQL Server, so their period columns are written here.
            await db.Into(db.GetTable<AxAsset>()).Value(a => a.AssetID, assetId).Value(a => a.ModelID, model.ModelID).Value(a => a.SiteID, Seed.SiteId)
                .Value(a => a.Enabled, true).Value(a => a.SysStartTime, DateTime.UtcNow).Value(a => a.SysEndTime, DateTime.MaxValue).InsertAsync();
            // The audit starts on 5 January 2033 and is submitted on 6 January, inside the 1–31
            // January range queried below.
            await db.Into(db.GetTable<QxAudit>()).Value(a => a.AuditID, auditId).Value(a => a.SiteID, Seed.SiteId).Value(a => a.PDAUserID, Seed.PdaUserId)
                .Value(a => a.StartDateTime, new DateTime(2033, 1, 5)).Value(a => a.SubmitDateTime, new DateTime(2033, 1, 6)).Value(a => a.EditableAfterSubmit, false)
                .Value(a => a.SysStartTime, DateTime.UtcNow).Value(a => a.SysEndTime, DateTime.MaxValue).InsertAsync();

            // The asset is reached through Seed.SiteId, which lies in the seeded depot.
            Assert.Contains((await new AxAssetRepository(db).GetAllByWebUserAsync(Seed.WebUserId)).ToList(), a => a.AssetID == assetId);
            var forms = (await new QxFormRepository(db).GetAllByWebUserAsync(Seed.WebUserId)).ToList();
            Assert.Contains(forms, form => form.FormID == depotForm.FormID);
            Assert.DoesNotContain(forms, form => form.FormID == otherDepotForm.FormID);
            // Assert.Single below requires this to be the seeded user's only audit in January
            // 2033, so the seed must hold none in that month.
            var audits = (await new QxAuditRepository(db).GetAuditsByStartDateEndDateAsync(Seed.WebUserId, new DateTime(2033, 1, 1), new DateTime(2033, 1, 31))).ToList();
            Assert.Equal(auditId, Assert.Single(audits).AuditID);
        }
        finally
        {
            // Deletes by the ids created above, children before parents. If the try block failed
            // part way, a delete that matches nothing does no harm.
            await db.GetTable<QxAudit>().DeleteAsync(a => a.AuditID == auditId);
            await db.GetTable<AxDepotForm>().DeleteAsync(f => f.FormID == depotForm.FormID || f.FormID == otherDepotForm.FormID);
            await db.GetTable<QxForm>().DeleteAsync(f => f.FormID == depotForm.FormID || f.FormID == otherDepotForm.FormID);
            await db.GetTable<AxAsset>().DeleteAsync(a => a.AssetID == assetId);
            await db.GetTable<AxModel>().DeleteAsync(m => m.ModelID == model.ModelID);
            await db.GetTable<AxManufacturer>().DeleteAsync(m => m.ManufacturerID == manufacturer.ManufacturerID);
        }
    }

    /// <summary>
    /// Asking for a site or location by id must not get past the depot filter.
    /// </summary>
    [Fact]
    public async Task A_chosen_site_or_location_outside_the_web_users_depots_is_not_listed()
    {
        using var context = new RepositoryContext();
        var db = context.Connection;
        // The site belongs to the seeded customer but to a freshly generated depot, so only the
        // depot check can exclude it.
        var otherSite = new Site { SiteID = Guid.NewGuid(), CustomerID = Seed.CustomerId, SiteName = "Other depot's site", Code = "OT", Enabled = true, DepotID = Guid.NewGuid() };
        var otherLocation = new Location { LocationID = Guid.NewGuid(), SiteID = otherSite.SiteID, Code = "OL", Description = "Other depot's floor", Enabled = true };
        try
        {
            await db.InsertAsync(otherSite);
            await db.InsertAsync(otherLocation);
            var sites = new SiteRepository(db);

            // With no customers chosen, only the chosen site id is used, and it lies outside the
            // user's depots.
            Assert.Empty(await sites.GetByCustomerIdsAndSiteIdAsync(Seed.WebUserId, new List<Guid>(), otherSite.SiteID));
            Assert.Empty(await sites.GetAllByWebUserAndIdentifierAsync(Seed.WebUserId, otherSite.SiteID));
            // The location id is passed as the chosen id; its site belongs to the other depot.
            Assert.Empty(await new LocationRepository(db).GetBySiteIdsAsync(Seed.WebUserId, new List<Guid>(), otherLocation.LocationID));
            // The user's own chosen site is still listed before any customer is chosen.
            Assert.Equal(Seed.SiteId, Assert.Single(await sites.GetByCustomerIdsAndSiteIdAsync(Seed.WebUserId, new List<Guid>(), Seed.SiteId)).SiteID);
        }
        finally
        {
            // The location refers to the site, so it is removed first.
            await db.GetTable<Location>().DeleteAsync(l => l.LocationID == otherLocation.LocationID);
            await db.GetTable<Site>().DeleteAsync(s => s.SiteID == otherSite.SiteID);
        }
    }
}
