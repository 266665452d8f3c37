/*
 * Calls repositories and services directly: some against the test database, others against blob
 * storage reached by Seed.BlobConnectionString. Each test names its rows, blobs or permission with
 * fresh Guids so that runs cannot collide. Most tests then remove what they made through the same
 * API and check that it is gone. UserSettingProfileTests takes a profile file through insert,
 * read, update and delete in blob storage.
 */
using Azure.Storage.Blobs;
using mellevan.shared.models.blobstorage;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.web.shared.models.BlobStorage;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.models.Email;
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Xunit;

namespace mellevan.tests.Repository;

/// <summary>005's calls that no page uses yet; the blob ones run against Azurite (the blob stand-in).</summary>
public class LibraryCallTests
{
    /// <summary>
    /// Every blob test here uses this one connection string.
    /// </summary>
    static string BlobStorage => Seed.BlobConnectionString;

    [Fact]
    public async Task AuthenticationRepositoryService_reads_users_and_keeps_web_user_permissions()
    {
        using var context = new RepositoryContext();
        var service = new AuthenticationRepositoryService(context.AuthenticationManager, context.Mapper);
        // A Guid in the name makes the lookup by name find only this permission.
        var permission = new WebUserPermissionModel { WebUserPermissionId = Guid.NewGuid(), Name = $"Auditor {Guid.NewGuid():N}", Description = "Audits" };

        // The seeded user is found by user name and carries the seeded email.
        Assert.Equal(Seed.UserEmail, (await service.GetUserByNameAsync(Seed.UserName)).UserEmail);
        await service.CreateWebUserPermissionAsync(permission);
        Assert.Equal(permission.WebUserPermissionId, (await service.GetWebUserPermissionByNameAsync(permission.Name)).WebUserPermissionId);
        await service.DeleteWebUserPermissionAsync(permission);
        // Once deleted, the lookup by id returns null rather than throwing.
        Assert.Null(await service.GetWebUserPermissionByIdAsync(permission.WebUserPermissionId));
    }

    [Fact]
    public async Task BlobStorageService_uploads_downloads_deletes_and_reserves_write_uris()
    {
        using var context = new RepositoryContext();
        // The mapper is built from the profiles in BlobStorageService's own assembly, not taken
        // from context.Mapper.
        var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.AddMaps(typeof(BlobStorageService).Assembly)).CreateMapper();
        var service = new BlobStorageService(new BlobStorageRepository(), context.Settings, mapper, NullLogger<BlobStorageService>.Instance);
        // A Guid file name under the "docs" subfolder keeps this blob apart from other runs.
        var blob = await service.CreateBlobUploadModelAsync(BlobStorage, fileName: $"{Guid.NewGuid()}.txt", subFolderPath: "docs");

        await service.UploadAsync(blob, "hello"u8.ToArray(), true);
        // The downloaded content, read as a string, must equal the uploaded bytes.
        Assert.Equal("hello", (await service.DownloadAsync(blob)).Content.ToString());
        await service.DeleteIfExistsAsync(blob);
        // After DeleteIfExistsAsync, downloading the same blob returns null.
        Assert.Null(await service.DownloadAsync(blob));

        // One entity with one blob request, so a single reserved URI comes back.
        var request = new BlobReservationRequestModel { EntityRequests = { new BlobReservationEntityRequestModel { EntityName = "jobPhoto", BlobRequests = { new BlobReservationUriRequestModel { Id = Guid.NewGuid(), Extension = "jpg" } } } } };
        var response = await service.ReserveBlobUris(BlobStorage, request);
        // "sig=" is the signature query parameter of an Azure shared access signature, so the
        // reserved URI is signed.
        Assert.Contains("sig=", response.EntityRequests.Single().BlobRequests.Single().BlobUri);
        // Reserved blobs are reached through their signed URIs only.
        var container = new BlobContainerClient(BlobStorage, context.Settings.Value.InstanceName.ToLower());
        // The container allows no anonymous access, so the signed URI is the only way to reach a
        // reserved blob.
        Assert.Equal(Azure.Storage.Blobs.Models.PublicAccessType.None, (await container.GetAccessPolicyAsync()).Value.BlobPublicAccess);
    }

    [Fact]
    public async Task EmailTemplateRepository_reads_a_template_from_the_email_templates_container()
    {
        var container = new BlobContainerClient(BlobStorage, "email-templates");
        // Created if missing, so the test also runs on empty storage.
        await container.CreateIfNotExistsAsync();
        var fileName = $"{Guid.NewGuid()}.html";
        await container.GetBlobClient($"welcome/{fileName}").UploadAsync(new BinaryData("<p>Welcome</p>"));
        // The template repository takes its connection string from selrerioWebBlobStorage.
        var settings = Options.Create(new ConnectionStringsModel { selrerioWebBlobStorage = BlobStorage });
        var repository = new EmailTemplateRepository(settings, new BlobRepositoryService(Options.Create(new mellevan.web.shared.models.Settings.ServerApplicationSettingsModel())));

        var template = await repository.GetFileContentsAsStringAsync(new EmailTemplateModel { SubfolderPath = "welcome", FileName = fileName });

        Assert.Equal("<p>Welcome</p>", template);
    }

    [Fact]
    public async Task ClientPortalRepository_finds_an_enabled_portal_by_its_login_path()
    {
        using var context = new RepositoryContext();
        var repository = new ClientPortalRepository(context.Connection, new BlobRepositoryService(context.Settings), Options.Create(new ConnectionStringsModel()));
        // A Guid in the login path makes the lookups below find only this portal.
        var portal = new ClientPortal { ClientPortalID = Guid.NewGuid(), Description = "Acme portal", CreateWebuserID = Seed.WebUserId, CreateDateUTC = DateTime.UtcNow, Enabled = true, LandingPage = "/", LoginPath = $"acme-{Guid.NewGuid():N}" };
        await repository.InsertAsync(portal);

        Assert.Equal(portal.ClientPortalID, (await repository.GetByLoginPathAsync(portal.LoginPath)).ClientPortalID);
        Assert.True(await repository.ClientPortalExistsAsync(portal.LoginPath));
        await repository.DeleteAsync(portal.ClientPortalID);
        // After the delete, no portal answers to that login path.
        Assert.False(await repository.ClientPortalExistsAsync(portal.LoginPath));
    }
}

public class UserSettingProfileTests
{
    [Fact]
    public async Task A_user_setting_profile_file_is_inserted_read_updated_and_deleted()
    {
        using var context = new RepositoryContext();
        // Profile files use the selrerioProfileBlobStorage connection string, pointed here at the
        // same storage.
        var repository = new UserSettingProfileRepository(Options.Create(new ConnectionStringsModel { selrerioProfileBlobStorage = Seed.BlobConnectionString }),
            new BlobRepositoryService(context.Settings));
        // The file is named by a fresh Guid, and its contents are UTF-8 JSON bytes.
        var profile = new mellevan.web.shared.models.Settings.UserSettingProfileModel { WebUserId = Seed.WebUserId, FileName = $"{Guid.NewGuid()}.json", FileContents = "{\"grid\":1}"u8.ToArray() };

        await repository.InsertAsync(profile);
        Assert.Equal("{\"grid\":1}", System.Text.Encoding.UTF8.GetString(await repository.GetFileContentsAsync(profile)));
        profile.FileContents = "{\"grid\":2}"u8.ToArray();
        await repository.UpdateAsync(profile);
        // The update replaces the stored bytes; the read returns the new contents.
        Assert.Equal("{\"grid\":2}", System.Text.Encoding.UTF8.GetString(await repository.GetFileContentsAsync(profile)));
        await repository.DeleteAsync(profile);
        // After the delete, reading the file returns null.
        Assert.Null(await repository.GetFileContentsAsync(profile));
    }
}
