/*
 * Integration tests that run job unit-of-work classes and JobRepository against the database
 * behind RepositoryContext, then read the tables back to check the result. Each test opens its own
 * context in a using declaration. Jobs are created through context.AddJobAsync, and Seed values
 * supply the expected site, user and asset. Tests that insert shared rows, such as job types,
 * question types and task categories, delete them in finally blocks, so a failed assertion still
 * leaves the fixed keys free for the next run. The second class covers adding a recurring child
 * and editing its parent as one call.
 */
using LinqToDB;
using LinqToDB.Async;
using mellevan.shared.repositories.models;
using mellevan.stubs.database;
using mellevan.web.shared.models.JsonPatchDocument;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.UnitOfWork;
using Microsoft.Extensions.Logging.Abstractions;
using System.Globalization;
using Xunit;

namespace mellevan.tests.Repository;

public class JobUnitOfWorkTests
{
    [Fact]
    public async Task AddJob_inserts_the_job_with_its_job_type_default_forms_and_tasks()
    {
        using var context = new RepositoryContext();
        var db = context.Connection;
        // A fixed id, so the finally block can find every default row it inserted by this key.
        const int jobTypeId = 9101;
        await db.InsertAsync(new JobType { JobTypeID = jobTypeId, Description = "With defaults", Enabled = true });
        // The form default is marked optional, and the assertion below expects it to become a job
        // form whose Required is false.
        await db.InsertAsync(new QxJobFormDefault { JobTypeID = jobTypeId, FormID = Guid.NewGuid(), IsOptional = true });
        await db.InsertAsync(new JobTaskDefault { DefaultJobTaskID = Guid.NewGuid(), JobTypeID = jobTypeId, Description = "Check boiler", QuestionTypeID = Guid.NewGuid(), TaskCategoryID = Guid.NewGuid(), TaskOrder = 1 });
        try
        {
            // The job, its form and its task are found below by this returned id, and each is read
            // with SingleAsync, so exactly one row of each is expected.
            var jobId = await context.AddJobAsync(jobTypeId);

            var job = await db.GetTable<Job>().SingleAsync(j => j.JobID == jobId);
            Assert.Equal(Seed.SiteId, job.SiteID);
            Assert.Equal("Acme Head Office", job.SiteName);
            var form = await db.GetTable<QxJobForm>().SingleAsync(f => f.JobID == jobId);
            Assert.False(form.Required);
            Assert.Equal("Check boiler", (await db.GetTable<JobTask>().SingleAsync(t => t.JobID == jobId)).Description);
            // The add must also raise an event carrying the new job's id.
            Assert.Contains(context.Events.SentEvents, e => e.Id == jobId);
        }
        finally
        {
            // Rows keyed to the job type are deleted before the type itself, so the type goes
            // last.
            await db.GetTable<JobTaskDefault>().DeleteAsync(d => d.JobTypeID == jobTypeId);
            await db.GetTable<QxJobFormDefault>().DeleteAsync(d => d.JobTypeID == jobTypeId);
            await db.GetTable<JobType>().DeleteAsync(t => t.JobTypeID == jobTypeId);
        }
    }

    [Fact]
    public async Task EditJobs_updates_the_job_and_journals_the_status_change()
    {
        using var context = new RepositoryContext();
        var jobId = await context.AddJobAsync();
        var edit = new JobPatchOperationModel();
        edit.job.id = jobId;
        // The status arrives as the string "2", and the returned model's JobStatusId is checked as
        // the integer 2.
        edit.job.operations.Add(new OperationModel { op = "replace", path = "/JobStatusId", value = "2" });

        var result = await context.EditJobs().EditJobsAsync(new List<JobPatchOperationModel> { edit }, Seed.WebUserId, new CultureInfo("en-GB"));

        Assert.Equal(2, Assert.Single(result.JobModels).JobStatusId);
        // SingleAsync requires exactly one journal row for the job, so the status change writes a
        // single entry with the seeded user's name and the "Web" client.
        var journal = await context.Connection.GetTable<JobJournal>().SingleAsync(j => j.JobID == jobId);
        Assert.Equal(Seed.UserName, journal.EntryUser);
        Assert.Equal("Web", journal.EntryClient);
        Assert.Equal("Job status changed", journal.Description);
    }

    [Fact]
    public async Task EditJobs_keeps_the_asset_task_when_one_batch_removes_the_only_asset_and_adds_another()
    {
        using var context = new RepositoryContext();
        var db = context.Connection;
        // An asset question type and a task category are seeded for the asset edits, and the
        // finally block removes tasks that use this question type before removing the type.
        var assetQuestionType = new QxQuestionType { QuestionTypeID = Guid.NewGuid(), TypeName = "Asset", ControlTypeID = Guid.NewGuid(), Mask = "", Step = 1 };
        var taskCategory = new TaskCategory { TaskCategoryID = Guid.NewGuid(), TaskCategoryDescription = "Task Category One" };
        await db.InsertAsync(assetQuestionType);
        await db.InsertAsync(taskCategory);
        try
        {
            var jobId = await context.AddJobAsync();
            // Builds one asset operation whose entity id and serialized JobTaskAssetId are the
            // same Guid, so a later "remove" with that Guid targets the asset that an earlier
            // "add" created.
            EntityOperationModel Asset(string op, Guid id) => new() { id = id, operations = { new OperationModel { op = op, path = "/",
                value = Newtonsoft.Json.JsonConvert.SerializeObject(new JobTaskAssetModel { JobTaskAssetId = id, AssetId = Seed.AssetId, AssetStatusId = Seed.AssetStatusId }) } } };
            // Wraps the given asset operations in a single patch for the job and sends them as one
            // EditJobsAsync batch.
            async Task EditAssetsAsync(params EntityOperationModel[] assets)
            {
                var edit = new JobPatchOperationModel();
                edit.job.id = jobId;
                edit.jobAssets.AddRange(assets);
                await context.EditJobs().EditJobsAsync(new List<JobPatchOperationModel> { edit }, Seed.WebUserId, new CultureInfo("en-GB"));
            }
            var first = Guid.NewGuid();
            var second = Guid.NewGuid();

            await EditAssetsAsync(Asset("add", first));
            // In one batch the second asset is added before the first, and only, asset is removed.
            // The test checks that the job's asset task survives that removal.
            await EditAssetsAsync(Asset("add", second), Asset("remove", first));

            // The second asset must exist, and its JobTaskID must still point at a task on this
            // job.
            var asset = await db.GetTable<AxJobTaskAsset>().SingleAsync(a => a.JobTaskAssetID == second);
            Assert.True(await db.GetTable<JobTask>().AnyAsync(t => t.JobTaskID == asset.JobTaskID && t.JobID == jobId));
        }
        finally
        {
            await db.GetTable<JobTask>().DeleteAsync(t => t.QuestionTypeID == assetQuestionType.QuestionTypeID);
            await db.DeleteAsync(taskCategory);
            await db.DeleteAsync(assetQuestionType);
        }
    }

    [Fact]
    public async Task DeleteJobById_removes_the_job_and_its_children()
    {
        using var context = new RepositoryContext();
        var jobId = await context.AddJobAsync();
        // A note is added as a child row so the delete can be checked against children as well as
        // the job.
        await context.Connection.InsertAsync(new JobNote { JobNoteID = Guid.NewGuid(), JobID = jobId, Description = "note", Notes = "note", CreateDateUTC = DateTime.UtcNow, CreateWebUserID = Seed.WebUserId });
        var deleteJob = new DeleteJobByIdUnitOfWork(context.Manager, context.Events, context.Settings, context.Mapper, NullLogger<DeleteJobByIdUnitOfWork>.Instance);

        // The second tuple element is discarded; only the reported deleted id and the table
        // contents are checked.
        var (deleted, _) = await deleteJob.DeleteJobByIdAsync(jobId);

        Assert.Equal(jobId, deleted.DeletedJobId);
        Assert.False(await context.Connection.GetTable<Job>().AnyAsync(j => j.JobID == jobId));
        Assert.False(await context.Connection.GetTable<JobNote>().AnyAsync(n => n.JobID == jobId));
    }

    [Fact]
    public async Task GetJobsByStartDateEndDate_lists_the_web_users_jobs_in_the_range()
    {
        using var context = new RepositoryContext();
        // 10 March 2032 falls inside the 1 to 31 March query range, and 10 June does not.
        var inRange = await context.AddJobAsync(start: new DateTime(2032, 3, 10, 8, 0, 0));
        var outOfRange = await context.AddJobAsync(start: new DateTime(2032, 6, 10, 8, 0, 0));

        var jobs = (await new JobRepository(context.Connection).GetJobsByStartDateEndDateAsync(
            Seed.WebUserId, new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), 0, false, false)).ToList();

        Assert.Contains(jobs, j => j.JobID == inRange);
        Assert.DoesNotContain(jobs, j => j.JobID == outOfRange);
        // A fresh web-user Guid matches no jobs, so the result is empty even with both flags set
        // to true.
        Assert.Empty(await new JobRepository(context.Connection).GetJobsByStartDateEndDateAsync(
            Guid.NewGuid(), new DateTime(2032, 3, 1), new DateTime(2032, 3, 31), 0, true, true));
    }

    [Fact]
    public async Task The_first_client_reference_under_a_new_prefix_is_number_one()
    {
        using var context = new RepositoryContext();
        // The "N" format gives 32 hex digits with no hyphens, so no existing reference can already
        // use this prefix.
        var prefix = Guid.NewGuid().ToString("N");

        // With no earlier references, numbering starts at 1 after the "-WEB" suffix.
        Assert.Equal($"{prefix}-WEB1", await new JobRepository(context.Connection).GetNextClientRefNumberPrefixToUseAsync(prefix));
    }

    [Fact]
    public async Task AddRecurrenceException_appends_the_occurrence_to_the_parents_exceptions()
    {
        using var context = new RepositoryContext();
        var parentId = await context.AddJobAsync();
        var addException = new AddRecurrenceExceptionUnitOfWork(context.Manager, context.Events, context.Settings, context.Mapper, NullLogger<AddRecurrenceExceptionUnitOfWork>.Instance);

        // Each call appends one occurrence to the parent. For example, 8 May 2031 09:00 is written
        // as "20310508T090000Z;".
        await addException.AddRecurrenceException(parentId, new DateTime(2031, 5, 8, 9, 0, 0));
        var result = await addException.AddRecurrenceException(parentId, new DateTime(2031, 5, 15, 9, 0, 0));

        // Occurrences keep their call order, and each one ends with a semicolon, including the
        // last.
        Assert.Equal("20310508T090000Z;20310515T090000Z;", result.JobModel.RecurrenceException);
    }
}

/// <summary>
/// Tests for adding a recurring child job together with edits to its parent.
/// </summary>
public class RecurringChildTests
{
    [Fact]
    public async Task AddRecurringChild_adds_the_child_and_edits_the_parent_in_one_transaction()
    {
        using var context = new RepositoryContext();
        var parentId = await context.AddJobAsync();
        var update = new JobPatchOperationModel();
        update.job.id = parentId;
        update.job.operations.Add(new OperationModel { op = "replace", path = "/RecurrenceException", value = "20310508T090000Z;" });

        // The child is built with parentId as its recurrence parent, and the parent patch sets its
        // RecurrenceException. Both lists are passed in one call, which returns the added and
        // edited results as a tuple.
        var (added, edited) = await context.AddRecurringChild().AddRecurringChildAsync(Seed.WebUserId, new CultureInfo("en-GB"),
            new List<JobPatchOperationModel> { RepositoryContext.NewJob(new DateTime(2031, 5, 8, 9, 0, 0), parentId) }, new List<JobPatchOperationModel> { update });

        // Reads go through a second, separate context, so the checks see stored rows rather than
        // state held by the first context.
        using var other = new RepositoryContext();
        Assert.Equal(parentId, (await other.Connection.GetTable<Job>().SingleAsync(j => j.JobID == added.JobModel.JobId)).RecurrenceParent);
        Assert.Equal("20310508T090000Z;", (await other.Connection.GetTable<Job>().SingleAsync(j => j.JobID == parentId)).Recurrenceexception);
        Assert.Equal(parentId, edited.JobModel.JobId);
    }

    [Fact]
    public async Task AddRecurringChild_rolls_the_added_child_back_when_the_parent_edit_fails()
    {
        using var context = new RepositoryContext();
        var parentId = await context.AddJobAsync();

        // An empty list of parent edits makes the call throw NullReferenceException after a child
        // has been supplied for adding.
        await Assert.ThrowsAsync<NullReferenceException>(() => context.AddRecurringChild().AddRecurringChildAsync(Seed.WebUserId, new CultureInfo("en-GB"),
            new List<JobPatchOperationModel> { RepositoryContext.NewJob(new DateTime(2031, 5, 8, 9, 0, 0), parentId) }, new List<JobPatchOperationModel>()));

        // No job may reference the parent afterwards, which shows the child insert did not persist
        // once the parent edit failed.
        Assert.False(await context.Connection.GetTable<Job>().AnyAsync(j => j.RecurrenceParent == parentId));
    }
}
