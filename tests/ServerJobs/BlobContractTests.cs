using System.Text;
using Azure.Storage.Blobs;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.tests.Server;
using mellevan.web.shared.contracts.Models.JobBlobConfiguration;
using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.contracts.Services.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using Xunit;

namespace mellevan.tests.ServerJobs;

/// <summary>
/// The blob-backed contracts through the server, on Azurite (`bash stubs/azurite.sh`).
/// </summary>
[Collection(ServerCollection.Name)]
public class BlobContractTests(ServerFixture server)
{
    [Fact]
    public async Task User_setting_profile_is_inserted_read_updated_and_deleted()
    {
        var profiles = server.Contract<IUserSettingProfileServiceContract>();
        var fileName = $"{Guid.NewGuid()}.json";

        await profiles.InsertAsync(new AddUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName, FileContents = Encoding.UTF8.GetBytes("{\"a\":1}") });
        var inserted = (await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents;
        await profiles.UpdateAsync(new UpdateUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName, FileContents = Encoding.UTF8.GetBytes("{\"a\":2}") });
        var updated = (await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents;
        var deleted = await profiles.DeleteAsync(new DeleteUserSettingProfileRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName });

        Assert.Equal("{\"a\":1}", Encoding.UTF8.GetString(inserted));
        Assert.Equal("{\"a\":2}", Encoding.UTF8.GetString(updated));
        Assert.True(deleted.Success);
        Assert.Null((await profiles.GetFileContentsAsync(new GetUserSettingProfileFileContentsRequestModel { WebUserId = Seed.WebUserId, SubfolderPath = "grids", FileName = fileName })).FileContents);
    }

    [Fact]
    public async Task Scheduler_and_tooltip_templates_come_from_the_users_blob_configuration()
    {
        // Arrange: the configuration names each template by a production-style blob URI (https://{account host}/{container}/{path}),
        // the form 005 reads the container and path from; the blobs are uploaded to Azurite here.
        var connectionString = server.Factory.Services.GetRequiredService<IConfiguration>().GetConnectionString("selrerioProfileBlobStorage");
        var container = new BlobContainerClient(connectionString, "templates");
        await container.CreateIfNotExistsAsync();
        await container.GetBlobClient("job-scheduler-template.html").UploadAsync(BinaryData.FromString("<div>scheduler</div>"), overwrite: true);
        await container.GetBlobClient("job-tooltip-template.html").UploadAsync(BinaryData.FromString("<div>tooltip</div>"), overwrite: true);
        using (var db = new SelrerioControlIonicDB(TestDatabase.Options()))
            await db.GetTable<JobBlobConfiguration>().Where(configuration => configuration.JobBlobConfigurationID == Seed.JobBlobConfigurationId)
                .Set(configuration => configuration.JobSchedulerTemplateBlobUri, "http://devstoreaccount1.blob.localhost:10000/templates/job-scheduler-template.html")
                .Set(configuration => configuration.TooltipTemplateBlobUri, "http://devstoreaccount1.blob.localhost:10000/templates/job-tooltip-template.html")
                .UpdateAsync();
        var configurations = server.Contract<IJobBlobConfigurationServiceContract>();

        var scheduler = await configurations.GetSchedulerTemplateConfigurationAsync(new SchedulerTemplateConfigurationRequestModel { WebUserId = Seed.WebUserId });
        var tooltip = await configurations.GetTooltipTemplateConfigurationAsync(new TooltipTemplateConfigurationRequestModel { WebUserId = Seed.WebUserId });

        Assert.Equal("<div>scheduler</div>", scheduler.SchedulerTemplateConfiguration);
        Assert.Equal("<div>tooltip</div>", tooltip.TooltipTemplateConfiguration);
    }
}
