/*
 * Builds, for one test, the objects that the unit-of-work classes take: one WebAppDataConnection,
 * a mapper from ProfileConfigurationTests.Configuration, settings with InstanceName "tests", the
 * event service, and the repository managers. All the repositories share that one connection. The
 * factory methods return fresh unit-of-work instances on that shared state. NewJob and AddJobAsync
 * build a job on the seeded site, engineer and team. Dispose closes the connection, so tests hold
 * the context in a using declaration.
 */
using AutoMapper;
using garnonia.net.framework.services;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.web.shared.models.JsonPatchDocument;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.repository.DataConnections;
using mellevan.web.shared.repository.Managers;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Services;
using mellevan.web.shared.repository.UnitOfWork;
using mellevan.web.shared.repository.UnitOfWork.JobJournals;
using mellevan.web.shared.services;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;

namespace mellevan.tests.Repository;

/// <summary>
/// 005 built as the server builds it: one WebAppDataConnection on the stand-in database, the app
/// manager, 002's mapper and the real services.
/// </summary>
public sealed class RepositoryContext : IDisposable
{
    /// <summary>
    /// Options come from TestDatabase. Every repository and manager below is handed this same
    /// connection.
    /// </summary>
    public readonly WebAppDataConnection Connection = new(TestDatabase.Options<WebAppDataConnection>());
    /// <summary>
    /// The same configuration that ProfileConfigurationTests validates, so a mapping error shows up
    /// there as well.
    /// </summary>
    public readonly IMapper Mapper = Profiles.ProfileConfigurationTests.Configuration.CreateMapper();
    /// <summary>
    /// InstanceName "tests" also names the blob container that reserved URIs use.
    /// </summary>
    public readonly IOptions<ServerApplicationSettingsModel> Settings = Options.Create(new ServerApplicationSettingsModel { InstanceName = "tests" });
    /// <summary>
    /// Tests check this service's SentEvents to see which events a unit of work sent.
    /// </summary>
    public readonly GarnoNiaEventService Events = new();
    public readonly AppRepositoryManager Manager;
    public readonly LanguageService LanguageService;
    public readonly AuthenticationRepositoryManager AuthenticationManager;

    public RepositoryContext()
    {
        // Every repository gets the same connection c, so the manager's writes and the tests'
        // direct table reads use one connection.
        var c = Connection;
        Manager = new AppRepositoryManager(c, new JobRepository(c), new JobTaskRepository(c), new JobTaskAssetRepository(c),
            new JobTaskAssetPartRepository(c), new JobTaskAssetFormRepository(c), new JobMetaDataRepository(c), new JobStatusRepository(c),
            new JobJournalRepository(c), new TeamRepository(c), new EngineerRepository(c), new WebUserRepository(c));
        LanguageService = new LanguageService(new LanguageRepository(Settings, c, Mapper));
        AuthenticationManager = new AuthenticationRepositoryManager(c,
            new ClientPortalRepository(c, new BlobRepositoryService(Settings), Options.Create(new ConnectionStringsModel())),
            new WebUserRepository(c), new WebUserPermissionRepository(c));
    }

    /// <summary>
    /// Each call builds a new journal unit of work over the shared manager and connection.
    /// </summary>
    AddJobJournalUnitOfWork JobJournals() => new(Manager, LanguageService, new JobJournalRepository(Connection));

    /// <summary>
    /// AddJob and EditJobs take the same list of dependencies; only the unit-of-work type differs.
    /// </summary>
    public AddJobUnitOfWork AddJob() => new(Manager, Events, Settings, Mapper, NullLogger<AddJobUnitOfWork>.Instance,
        new JsonPatchDocumentService(), new DateService(), LanguageService, new ComparisonService(), JobJournals());

    public EditJobsUnitOfWork EditJobs() => new(Manager, Events, Settings, Mapper, NullLogger<EditJobsUnitOfWork>.Instance,
        new JsonPatchDocumentService(), new DateService(), LanguageService, new ComparisonService(), JobJournals());

    /// <summary>
    /// The recurring-child unit of work gets its own AddJob and EditJobs instances, built on the
    /// same manager and connection.
    /// </summary>
    public AddRecurringChildUnitOfWork AddRecurringChild() => new(Manager, Events, Settings, Mapper, AddJob(), EditJobs(), NullLogger<AddRecurringChildUnitOfWork>.Instance);

    /// <summary>The add operation of a job on the seeded site, for the seeded engineer and team.</summary>
    public static JobPatchOperationModel NewJob(DateTime startDate, Guid? recurrenceParent = null, int jobTypeId = 1)
    {
        // The end is two hours after the start; for example, a 09:00 start gives an 11:00 end.
        var jobModel = new JobModel
        {
            JobTypeId = jobTypeId, JobStatusId = 1, SiteId = Seed.SiteId, SlaId = Seed.SlaId, ContractId = Seed.ContractId,
            EngineerId = Seed.EngineerId, TeamId = Seed.TeamId, WebUserId = Seed.WebUserId,
            StartDate = startDate, EndDate = startDate.AddHours(2), ClientRefNo = "TEST", RecurrenceParent = recurrenceParent,
        };
        // Every job made here carries the same phantom id, "phantom-1".
        var add = new JobPatchOperationModel { phantomId = "phantom-1" };
        // The model is serialised with Newtonsoft.Json into the value of a root add, the shape
        // that GetOperationValue reads back.
        add.job.operations.Add(new OperationModel { op = "add", path = "/", value = JsonConvert.SerializeObject(jobModel) });
        return add;
    }

    /// <summary>A new job on the seeded site, for the seeded engineer and team, added through AddJobUnitOfWork.</summary>
    public async Task<Guid> AddJobAsync(int jobTypeId = 1, DateTime? start = null)
    {
        // With no start given, the job starts on 1 May 2031 at 09:00 and has no recurrence parent.
        var result = await AddJob().AddJobAsync(NewJob(start ?? new DateTime(2031, 5, 1, 9, 0, 0), null, jobTypeId));
        // Returns the id that the add gave the new job.
        return result.JobModel.JobId;
    }

    public void Dispose()
    {
        // Disposing the connection is the only cleanup; rows the test wrote stay in the database.
        Connection.Dispose();
    }
}
