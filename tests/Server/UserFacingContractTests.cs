/*
 * Integration tests for the contracts behind the user interface, all called through the shared
 * signed-in server. They cover the language pack, navigation search, engineers, teams and web
 * users, server settings, web reports, question types and asset statuses. The navigation checks
 * compare names and URLs as ordered sequences, so the server must return them in a fixed order.
 */
using mellevan.stubs.database;
using mellevan.web.shared.contracts.models.Engineers;
using mellevan.web.shared.contracts.models.Language;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.contracts.models.Teams;
using mellevan.web.shared.contracts.models.WebReport;
using mellevan.web.shared.contracts.models.WebUsers;
using mellevan.web.shared.contracts.Services.Interfaces;
using Xunit;

namespace mellevan.tests.Server;

/// <summary>
/// Shares the fixture's single server and cookie session with the other "Server" collection
/// classes.
/// </summary>
[Collection(ServerCollection.Name)]
public class UserFacingContractTests(ServerFixture server)
{
    [Fact]
    public async Task Language_pack_and_navigation_name_the_pages_the_users_roles_open()
    {
        // Resources are looked up by web user and culture, and the job search page title must
        // resolve to its display text.
        var languageItems = (await server.Contract<ILanguageServiceContract>().GetLanguagePackByWebUserIdCultureInfoAsync(
            new LanguageRequestModel { WebUserId = Seed.WebUserId, Culture = Seed.Culture })).LanguageItems;
        // An empty token and an empty query, with only user items requested, must return exactly
        // these four page names in this order.
        var userItems = (await server.Contract<INavigationServiceContract>().GetNavigationBySearchQueryAsync(
            new NavigationRequestModel { JwtToken = "", SearchQuery = "", GetUserNavigationItems = true })).NavigationItems;
        // The query "permission" with both user and configuration items requested must narrow the
        // result to exactly the two permission pages, in the order asserted below.
        var searched = (await server.Contract<INavigationServiceContract>().GetNavigationBySearchQueryAsync(
            new NavigationRequestModel { SearchQuery = "permission", GetUserNavigationItems = true, GetConfigurationNavigationItems = true })).NavigationItems;

        // `Single` throws if the resource name is missing or appears more than once, so the pack
        // must hold exactly one entry for it.
        Assert.Equal("Job search", languageItems.Single(item => item.ResourceName == "page.job.search.pageTitleLabel").ResourceValue);
        Assert.Equal(new[] { "Job search", "Recurring jobs", "Job scheduler", "Audit search" }, userItems.Select(item => item.Name));
        Assert.Equal(new[] { "/Permissions/PermissionGroups", "/Permissions/WebUserPermissions" }, searched.Select(item => item.Url));
    }

    [Fact]
    public async Task Engineers_teams_and_web_users_of_the_web_user()
    {
        var engineers = (await server.Contract<IEngineerServiceContract>().GetAllByWebUserAsync(new EngineerRequestModel { WebUserId = Seed.WebUserId })).Engineers;
        var teams = (await server.Contract<ITeamServiceContract>().GetAllByWebUserAsync(new TeamRequestModel { WebUserId = Seed.WebUserId })).Teams;
        var webUsers = (await server.Contract<IWebUserServiceContract>().GetWebsiteWebUsersByWebUserIdAsync(new WebUserRequestModel { WebUserId = Seed.WebUserId })).WebUsers;

        Assert.Equal(Seed.EngineerId, Assert.Single(engineers).EngineerId);
        Assert.Equal(Seed.TeamId, Assert.Single(teams).TeamId);
        Assert.Contains(webUsers, webUser => webUser.UserName == Seed.UserName);
    }

    [Fact]
    public async Task Settings_web_reports_and_question_and_asset_status_lists()
    {
        // The settings contract takes no request, and the test pins its two values to the exact
        // strings asserted below.
        var settings = await server.Contract<IServerApplicationSettingsServiceContract>().GetAsync();

        Assert.Equal("http://127.0.0.1:5080", settings.NewWebsiteUrl);
        Assert.Equal("1.0.0", settings.VersionNumber);
        // With `UseForJobCompletion` set, the seed's job sheet must be listed and the seed's other
        // report left out, which shows the flag filters the list.
        var reports = (await server.Contract<IWebReportServiceContract>().GetWebReportsAsync(new WebReportRequestModel { UseForJobCompletion = true })).WebReports;
        Assert.Contains(reports, report => report.ReportId == Seed.JobCompletionReportId && report.ReportName == "Job sheet");
        Assert.DoesNotContain(reports, report => report.ReportId == Seed.OtherReportId);
        Assert.Contains((await server.Contract<IQxQuestionTypeServiceContract>().GetQxQuestionTypesAsync()).QxQuestionTypes, type => type.QuestionTypeId == Seed.QuestionTypeId && type.TypeName == "Text");
        Assert.Contains((await server.Contract<IAxAssetStatusServiceContract>().GetAxAssetStatusesAsync()).AxAssetStatuses, status => status.AssetStatusId == Seed.AssetStatusId && status.AssetStatus == "In service");
    }
}
