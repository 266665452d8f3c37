/*
 * Integration tests for the contracts whose data sits in blob storage, called through the shared
 * signed-in server. One test takes a user setting profile through insert, read, update, read and
 * delete. Another lists doc store categories and uploads a resource. The last reads the scheduler
 * and tooltip templates from the user's blob configuration and compares them with the template
 * files copied next to the tests.
 */
using System.Text;
using mellevan.stubs.database;
using mellevan.tests.Server;
using mellevan.web.shared.contracts.Models.JobBlobConfiguration;
using mellevan.web.shared.contracts.models.Resources;
using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.contracts.Services.Interfaces;

using Xunit;

namespace mellevan.tests.ServerJobs;

/// <summary>
/// The blob-backed contracts through the server, on Azurite (`bash stubs/azurite.sh`, then `bash stubs/database/start.sh`, which uploads the templates).
/// </summary>
[Collection(ServerCollection.Name)]
public class BlobContractTests(ServerFixture server)
{
    /// <summary>
    /// Each step writes or reads the same web user, subfolder and file name. A read after each
    /// write shows that the write reached storage.
    /// </summary>
    [Fact]
    public async Task User_setting_profile_is_inserted_read_updated_and_deleted()
    {
        var profiles = server.Contract<IUserSettingProfileServiceContract>();
        // A new file name on every run keeps this test clear of files left by earlier runs, and of
        // files that other tests or users have stored.
        var fileName = $"{Guid.NewGuid()}.json";

        await profiles.InsertAsync(new AddUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName, FileContents = Encoding.UTF8.GetBytes("{\"a\":1}") });
        var inserted = (await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents;
        await profiles.UpdateAsync(new UpdateUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName, FileContents = Encoding.UTF8.GetBytes("{\"a\":2}") });
        var updated = (await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents;
        // Delete runs before any assert, so the file is removed even if the content checks below
        // fail.
        var deleted = await profiles.DeleteAsync(new DeleteUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName });

        Assert.Equal("{\"a\":1}", Encoding.UTF8.GetString(inserted));
        Assert.Equal("{\"a\":2}", Encoding.UTF8.GetString(updated));
        Assert.True(deleted.Success);
        // A read after delete gives null `FileContents` rather than an error.
        Assert.Null((await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents);
    }

    [Fact]
    public async Task Doc_store_categories_list_and_a_resource_uploads_to_blob_storage()
    {
        var docStore = server.Contract<IDocStoreServiceContract>();
        // A fresh resource id, so the upload never overwrites an earlier resource.
        var resourceId = Guid.NewGuid();

        var categories = (await docStore.GetDocStoreCategoriesAsync()).DocStoreCategories;
        var uploaded = await docStore.UploadAsync(new ResourceUploadRequestModel { ResourceId = resourceId, FileContents = Encoding.UTF8.GetBytes("logo"), MimeType = "image/png" });

        Assert.Contains(categories, category => category.DocStoreCategory == Seed.DocStoreCategory);
        // Only the end of the URI is checked. The blob must be named after the resource id, with a
        // ".png" extension for the "image/png" MIME type.
        Assert.EndsWith($"{resourceId}.png", uploaded.ResourceUri);
    }

    [Fact]
    public async Task Scheduler_and_tooltip_templates_come_from_the_users_blob_configuration()
    {
        var configurations = server.Contract<IJobBlobConfigurationServiceContract>();

        // Both requests carry only the web user, so the server finds that user's blob
        // configuration and returns the template text it names.
        var scheduler = await configurations.GetSchedulerTemplateConfigurationAsync(new SchedulerTemplateConfigurationRequestModel { WebUserId = Seed.WebUserId });
        var tooltip = await configurations.GetTooltipTemplateConfigurationAsync(new TooltipTemplateConfigurationRequestModel { WebUserId = Seed.WebUserId });

        // The seed's configuration names the template files the database setup uploaded.
        Assert.Equal(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "templates", Seed.SchedulerTemplateFile)), scheduler.SchedulerTemplateConfiguration);
        Assert.Equal(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "templates", Seed.TooltipTemplateFile)), tooltip.TooltipTemplateConfiguration);
        // The configuration list must also include the seed's configuration row.
        Assert.Contains((await configurations.GetJobBlobConfigurationsAsync()).JobBlobConfigurations, configuration => configuration.JobBlobConfigurationId == Seed.JobBlobConfigurationId);
    }
}
