/*
 * Integration tests that read the server's reference lists and its customer hierarchy over gRPC,
 * using the seed's database. The first test checks that the job-grid lists and the other lookup
 * lists return the seeded rows. The job statuses must come back in an exact order, and some lists
 * must have exact counts. The second test walks customer → site → location → sub-location. The
 * sub-location cascade is fed the location ids returned by the location cascade, so a fault
 * anywhere earlier in that chain also empties the final list.
 */
using mellevan.stubs.database;
using mellevan.web.shared.contracts.models.Contracts;
using mellevan.web.shared.contracts.models.Customers;
using mellevan.web.shared.contracts.models.JobTypes;
using mellevan.web.shared.contracts.models.Locations;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.contracts.models.SubLocations;
using mellevan.web.shared.contracts.Services.Interfaces;

using Xunit;

namespace mellevan.tests.Server;

/// <summary>
/// Shares the one server and signed-in session of the "Server" collection.
/// </summary>
[Collection(ServerCollection.Name)]
public class ReferenceListTests(ServerFixture server)
{
    [Fact]
    public async Task Job_grid_reference_lists_come_from_the_database()
    {
        // Statuses, areas and categories take no request model. Job types are the only job-grid
        // list here that is scoped to the web user.
        var statuses = (await server.Contract<IJobStatusServiceContract>().GetJobStatuses()).JobStatuses;
        var types = (await server.Contract<IJobTypeServiceContract>().GetJobTypes(new JobTypeRequestModel { WebUserId = Seed.WebUserId })).JobTypes;
        var areas = (await server.Contract<IJobAreaServiceContract>().GetJobAreas()).JobAreas;
        var categories = (await server.Contract<IJobCategoryServiceContract>().GetJobCategories()).JobCategories;

        // Sorting by `JobStatusId` fixes the order before the descriptions are compared element by
        // element. The ids must sort as Open, Scheduled, Completed, Cancelled; extra or missing
        // statuses also fail.
        Assert.Equal(new[] { "Open", "Scheduled", "Completed", "Cancelled" }, statuses.OrderBy(status => status.JobStatusId).Select(status => status.Description));
        // Exact counts, not just containment: a list with an extra row, or one seeded row missing,
        // fails here.
        Assert.Equal(2, types.Count);
        Assert.Equal(2, areas.Count);
        Assert.Equal(2, categories.Count);
        // The seed's row of each further list comes back mapped.
        Assert.Contains((await server.Contract<IJobIssueServiceContract>().GetJobIssues()).JobIssues, issue => issue.JobIssueId == Seed.JobIssueId && issue.IssueName == "No power");
        Assert.Contains((await server.Contract<IJobNoteTypeServiceContract>().GetJobNoteTypes()).JobNoteTypes, noteType => noteType.JobNoteTypeId == Seed.JobNoteTypeId && noteType.Description == "Customer note");
        Assert.Contains((await server.Contract<ITaskCategoryServiceContract>().GetTaskCategories()).TaskCategories, category => category.TaskCategoryId == Seed.TaskCategoryId && category.TaskCategoryDescription == "Inspection");
        Assert.Contains((await server.Contract<ITimesheetTypeServiceContract>().GetTimesheetTypes()).TimesheetTypes, type => type.TimesheetTypeId == Seed.TimesheetTypeId && type.TypeDescription == "Normal time");
        Assert.Contains((await server.Contract<IExpenseTypeServiceContract>().GetExpenseTypes()).ExpenseTypes, type => type.ExpenseTypeId == Seed.ExpenseTypeId && type.ExpenseDescription == "Mileage");
        Assert.Contains((await server.Contract<IInvoiceLineTypeServiceContract>().GetInvoiceLineTypes()).InvoiceLineTypes, type => type.InvoiceLineTypeId == Seed.InvoiceLineTypeId && type.Description == "Labour");
        Assert.Contains((await server.Contract<ISelrerioDefServiceContract>().GetSelrerioDefs()).SelrerioDefs, def => def.SelrerioDefId == Seed.SelrerioDefId && def.SelrerioDefLabel == "Cost centre");
        Assert.Contains((await server.Contract<IPartStatusServiceContract>().GetPartStatuses()).PartStatuses, status => status.PartStatusId == Seed.PartStatusId && status.Description == "Fitted");
        Assert.Contains((await server.Contract<IAxPartServiceContract>().GetAxParts()).AxParts, part => part.PartId == Seed.PartId && part.PartName == "Valve");
        Assert.Contains((await server.Contract<IMediaServiceContract>().GetMedia()).Media, media => media.MediaId == Seed.MediaId && media.Description == "Logo");
    }

    [Fact]
    public async Task Customer_site_and_location_cascade_with_contracts_and_slas()
    {
        // Sites are filtered by a list of customer ids, and locations by a list of site ids. Each
        // one-item list walks a single branch of the hierarchy.
        var customers = (await server.Contract<ICustomerServiceContract>().GetCustomers(new CustomerRequestModel { WebUserId = Seed.WebUserId })).Customers;
        var sites = (await server.Contract<ISiteServiceContract>().GetCascadingAsync(new SiteGetCascadingRequestModel { WebUserId = Seed.WebUserId, CustomerIds = new List<Guid> { Seed.CustomerId } })).Sites;
        var locations = (await server.Contract<ILocationServiceContract>().GetCascadingAsync(new LocationGetCascadingRequestModel { WebUserId = Seed.WebUserId, SiteIds = new List<Guid> { Seed.SiteId } })).Locations;
        // The unfiltered location list is read as well. Both it and the cascade must give two
        // rows, so the seed's site holds every location the user can see.
        var allLocations = (await server.Contract<ILocationServiceContract>().GetAllByWebUserAsync(new LocationGetAllRequestModel { WebUserId = Seed.WebUserId })).Locations;
        // Contracts take a bare list of customer ids and SLAs a bare list of contract ids, with no
        // web user in either request.
        var contracts = (await server.Contract<IContractServiceContract>().GetByCustomerIdsAsync(new List<Guid> { Seed.CustomerId })).Contracts;
        var slas = (await server.Contract<ISlaServiceContract>().GetByContractIdsAsync(new List<Guid> { Seed.ContractId })).Slas;

        Assert.Equal(Seed.CustomerId, Assert.Single(customers).CustomerId);
        Assert.Equal(Seed.SiteId, Assert.Single(sites).SiteId);
        // The seed has two locations under its one site. The cascade through that site must return
        // both of them.
        Assert.Equal(2, locations.Count);
        Assert.Equal(2, allLocations.Count);
        Assert.Equal(Seed.ContractId, Assert.Single(contracts).ContractId);
        Assert.Equal(Seed.SlaId, Assert.Single(slas).SlaId);
        // Listing every site for the user must give the same single site that the cascade
        // returned.
        Assert.Single((await server.Contract<ISiteServiceContract>().GetAllByWebUserAsync(new SiteGetAllRequestModel { WebUserId = Seed.WebUserId })).Sites);
        Assert.Contains((await server.Contract<ICrmContactServiceContract>().GetCrmContacts()).CrmContacts, contact => contact.CrmContactId == Seed.CrmContactId && contact.Name == "Pat Contact");
        Assert.Contains((await server.Contract<ISubLocationServiceContract>().GetAllByWebUserAsync(new SubLocationGetAllRequestModel { WebUserId = Seed.WebUserId })).SubLocations, subLocation => subLocation.SubLocationId == Seed.SubLocationId);
        // The location ids are taken from the cascade result above, not from `Seed`. If that call
        // returned nothing, this request would carry an empty id list.
        var subLocations = (await server.Contract<ISubLocationServiceContract>().GetCascadingAsync(new SubLocationCascadingRequestModel { WebUserId = Seed.WebUserId, LocationIds = locations.Select(location => location.LocationId).ToList() })).SubLocations;
        // `LocationDescription` must hold the parent location's description, so the sub-location
        // result includes the name of the location it belongs to.
        Assert.Contains(subLocations, subLocation => subLocation.SubLocationId == Seed.SubLocationId && subLocation.Description == "Reception" && subLocation.LocationDescription == "Ground floor");
    }
}
