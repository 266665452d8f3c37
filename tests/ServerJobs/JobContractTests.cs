/*
 * Integration tests for the job contract, which drive it with JSON-patch style operation models
 * through the shared signed-in server. `NewJob` builds an "add" operation whose value is a whole
 * `JobModel` serialised to JSON, and `Replace` builds a single "replace" of one path. `AddAsync`
 * sends one new job and returns the model the server saved, and most tests start from that job.
 * Every test adds rows with its own client reference, and none are removed except the job in the
 * delete test. One test reads the journal table directly through linq2db to check what the server
 * wrote.
 */
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.tests.Server;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.JsonPatchDocument;
using Newtonsoft.Json;

using Xunit;

namespace mellevan.tests.ServerJobs;

/// <summary>
/// IJobServiceContract through the server as Program joins it, signed in as the seed's web user.
/// </summary>
[Collection(ServerCollection.Name)]
public class JobContractTests(ServerFixture server)
{
    /// <summary>
    /// The first of the current month at 09:00 local time, computed once. New jobs start two days
    /// after it, and the list and recurrence tests build their date windows from the same value.
    /// </summary>
    private static readonly DateTime MonthStart = new(DateTime.Today.Year, DateTime.Today.Month, 1, 9, 0, 0);

    private IJobServiceContract Jobs => server.Contract<IJobServiceContract>();

    /// <summary>
    /// `phantomId` carries the client reference, and the entity gets a fresh Guid id. The one "add"
    /// operation at path "/" carries the full job as JSON. The job runs for one hour from 09:00 on
    /// the third day of the month, tied to the seed's site, contract, SLA, engineer and team.
    /// </summary>
    private static JobPatchOperationModel NewJob(string clientRefNo, string recurrenceRule = null) => new()
    {
        phantomId = clientRefNo,
        job = new EntityOperationModel
        {
            id = Guid.NewGuid(),
            operations = { new OperationModel { op = "add", path = "/", value = JsonConvert.SerializeObject(new JobModel
            {
                JobTypeId = 1, JobStatusId = 1, SiteId = Seed.SiteId, ContractId = Seed.ContractId, SlaId = Seed.SlaId, EngineerId = Seed.EngineerId,
                TeamId = Seed.TeamId, ClientRefNo = clientRefNo, StartDate = MonthStart.AddDays(2), EndDate = MonthStart.AddDays(2).AddHours(1), RecurrenceRule = recurrenceRule,
            }) } }
        }
    };

    /// <summary>
    /// `jobId` and the entity id are both set to the existing job, with one "replace" operation
    /// that sets `path` to `value`.
    /// </summary>
    private static JobPatchOperationModel Replace(Guid jobId, string path, object value) => new()
    {
        jobId = jobId,
        job = new EntityOperationModel { id = jobId, operations = { new OperationModel { op = "replace", path = path, value = value } } }
    };

    /// <summary>
    /// Sends exactly one new job and requires exactly one added result, then returns the `JobModel`
    /// the server sent back, with its id.
    /// </summary>
    private async Task<JobModel> AddAsync(string clientRefNo, string recurrenceRule = null) =>
        Assert.Single((await Jobs.AddAsync(new AddJobRequestModel { RequestId = 1, JobPatchOperationModels = new List<JobPatchOperationModel> { NewJob(clientRefNo, recurrenceRule) } })).JobAddedResults).JobModel;

    [Fact]
    public async Task Jobs_in_the_date_range_are_listed_and_filtered()
    {
        // The window runs from the day before the month starts to ten days after, which must
        // include the seeded JOB-1 and JOB-2.
        var request = new JobRequestModel { WebUserId = Seed.WebUserId, StartDate = MonthStart.AddDays(-1), EndDate = MonthStart.AddDays(10) };
        // `ToList` copies the first result, so the later filtered call cannot affect it.
        var all = (await Jobs.GetJobsByStartDateEndDateAsync(request)).Jobs.ToList();
        // The same request object is reused with a client reference set, so the second call
        // changes only that filter.
        request.ClientRefNo = "JOB-2";
        var filtered = (await Jobs.GetJobsByStartDateEndDateAsync(request)).Jobs;

        Assert.Contains(all, job => job.ClientRefNo == "JOB-1");
        Assert.Contains(all, job => job.ClientRefNo == "JOB-2");
        Assert.Equal("JOB-2", Assert.Single(filtered).ClientRefNo);
    }

    [Fact]
    public async Task Added_job_is_read_back_with_its_child_entities()
    {
        var added = await AddAsync("ADD-1");

        var read = (await Jobs.GetJobByIdWithChildEntitiesAsync(new GetJobByIdWithChildEntitiesRequestModel { JobId = added.JobId })).Job;

        Assert.Equal("ADD-1", read.ClientRefNo);
        Assert.Equal(Seed.SiteId, read.SiteId);
    }

    [Fact]
    public async Task Edited_job_status_is_saved_with_a_journal_entry()
    {
        var added = await AddAsync("EDIT-1");

        // `JobStatusId` is replaced with the string "2". The server must echo `RequestId` 7 back
        // and return the job with status 2.
        var edited = await Jobs.EditAsync(new EditJobsRequestModel { RequestId = 7, WebUserId = Seed.WebUserId, jobPatchOperationModels = new List<JobPatchOperationModel> { Replace(added.JobId, "/JobStatusId", "2") } });
        // A direct linq2db connection to the same database, used to read the journal rows the edit
        // wrote.
        using var db = new SelrerioControlIonicDB(TestDatabase.Options());

        Assert.Equal(7, edited.RequestId);
        Assert.Equal(2, Assert.Single(edited.JobsUpdatedResult.JobModels).JobStatusId);
        // JobRepository loads no journals with the job, so they are read from the table.
        Assert.Contains(db.GetTable<JobJournal>().Where(journal => journal.JobID == added.JobId).ToList(), journal => journal.Description == "Job status changed" && journal.NewValue == "Scheduled");
    }

    [Fact]
    public async Task Deleted_job_is_gone()
    {
        var added = await AddAsync("DELETE-1");

        var deleted = await Jobs.DeleteByIdAsync(new DeleteJobByIdRequestModel { JobId = added.JobId });

        Assert.Equal(added.JobId, deleted.JobDeletedResult.DeletedJobId);
        // Reading a deleted job returns a null `Job` rather than throwing.
        Assert.Null((await Jobs.GetJobByIdWithChildEntitiesAsync(new GetJobByIdWithChildEntitiesRequestModel { JobId = added.JobId })).Job);
    }

    [Fact]
    public async Task Recurring_occurrence_is_removed_and_another_becomes_its_own_job()
    {
        // The daily rule with COUNT=5 starts on the job's own date, so the occurrences fall on
        // days 2, 3, 4, 5 and 6 after `MonthStart`. Day 3 and day 4 below are the second and third
        // occurrences.
        var parent = await AddAsync("RECUR-1", "FREQ=DAILY;COUNT=5");
        // No web user is set here. The window from `MonthStart` to ten days after covers all five
        // occurrences.
        var recurring = (await Jobs.GetRecurringJobsAsync(new JobRequestModel { StartDate = MonthStart, EndDate = MonthStart.AddDays(10) })).Jobs;
        Assert.Contains(recurring, job => job.JobId == parent.JobId);

        var removed = await Jobs.RemoveRecurringJobInstanceAsync(new RemoveRecurringJobInstanceRequestModel { ParentJobId = parent.JobId, StartDate = MonthStart.AddDays(3) });
        // Removing the day 3 occurrence must add that start time, in this format, to the parent's
        // `RecurrenceException`.
        Assert.Contains(MonthStart.AddDays(3).ToString("yyyyMMddTHHmmssZ"), removed.ParentJobResult.JobModel.RecurrenceException);

        // A plain new job stands in for the day 4 occurrence that is being split off.
        var child = NewJob("RECUR-1-CHILD");
        var childOccurrence = await Jobs.AddRecurringChildJobAsync(new AddRecurringChildJobRequestModel
        {
            AddJobPatchOperationModels = new List<JobPatchOperationModel> { child },
            UpdateJobPatchOperationModels = new List<JobPatchOperationModel> { Replace(parent.JobId, "/RecurrenceException", removed.ParentJobResult.JobModel.RecurrenceException + MonthStart.AddDays(4).ToString("yyyyMMddTHHmmssZ;")) },
        });
        Assert.Equal("RECUR-1-CHILD", childOccurrence.JobAddedResult.JobModel.ClientRefNo);
        Assert.Contains(MonthStart.AddDays(4).ToString("yyyyMMddTHHmmssZ"), childOccurrence.ParentJobResult.JobModel.RecurrenceException);
    }

    [Fact]
    public async Task New_job_data_and_assignees_come_from_the_signed_in_user()
    {
        using var db = new SelrerioControlIonicDB(TestDatabase.Options());
        // The test reads the user's client reference prefix from the database so that it does not
        // depend on the prefix value. With a prefix P, adding P-WEB7 must make P-WEB8 the next
        // generated reference.
        var prefix = db.GetTable<WebUser>().Where(webUser => webUser.WebUserID == Seed.WebUserId).Select(webUser => webUser.JobClientRefNoPrefix).Single();
        await AddAsync($"{prefix}-WEB7");

        // Neither request names a user, so the new reference and the assignees come from the
        // signed-in session.
        var newJobData = (await Jobs.AutoGenerateNewJobDataAsync(new AutoGenerateNewJobDataRequestModel())).NewJobGeneratedData;
        var assignees = (await Jobs.GetAssigneesForJobAsync(new GetAssigneesForJobRequestModel())).JobAssignees;

        Assert.Equal($"{prefix}-WEB8", newJobData.ClientRefNo);
        Assert.Equal(Seed.EngineerId, Assert.Single(assignees.Engineers).EngineerId);
        Assert.Equal(Seed.TeamId, Assert.Single(assignees.Teams).TeamId);
    }
}
