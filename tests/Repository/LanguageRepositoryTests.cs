/*
 * Reads the seeded web user's language pack through LanguageRepository and checks one resource by
 * its name. Single throws if that resource name is missing or appears twice.
 */
using mellevan.stubs.database;
using mellevan.web.shared.repository.Repositories;
using Xunit;

namespace mellevan.tests.Repository;

public class LanguageRepositoryTests
{
    [Fact]
    public async Task A_web_users_language_pack_gives_the_page_titles()
    {
        using var context = new RepositoryContext();
        var repository = new LanguageRepository(context.Settings, context.Connection, context.Mapper);

        var resources = await repository.GetLanguagePackResourcesByWebUserIdAsync(Seed.WebUserId);

        Assert.Equal("Job scheduler", resources.Single(resource => resource.ResourceName == "page.job.planner.pageTitleLabel").ResourceValue);
    }
}
