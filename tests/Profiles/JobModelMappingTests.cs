/*
 * Maps a Job entity to a JobModel and back with the shared AutoMapper configuration. The first
 * test edits the fields a grid changes and checks that every scalar and child collection survives
 * the round trip. The second covers a job with no priority or engineer. It checks that a stored
 * recurrence exception becomes a date-only entry and that the original stored text is kept on the
 * way back.
 */
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;
using Xunit;

namespace mellevan.tests.Profiles;

public class JobModelMappingTests
{
    [Fact]
    public void Job_with_children_maps_to_model_and_back_keeping_grid_fields()
    {
        var mapper = ProfileConfigurationTests.Configuration.CreateMapper();
        var jobId = Guid.NewGuid();
        var job = new Job
        {
            JobID = jobId, JobStatusID = 3, JobTypeID = 2, Priority = (int)JobPriority.High, ClientRefNo = "REF-1",
            StartDate = new DateTime(2026, 3, 5, 9, 0, 0), EndDate = new DateTime(2026, 3, 5, 11, 0, 0),
            SubmissionNotes = "Boiler service", EngineerID = Guid.NewGuid(), SiteID = Guid.NewGuid(),
            Credits = new[] { new Credit { CreditID = Guid.NewGuid(), JobID = jobId, CreditAmount = 5 } },
            JobTasks = new[] { new JobTask { JobTaskID = Guid.NewGuid(), JobID = jobId, Description = "Check pressure" } },
            JobNotes = new[] { new JobNote { JobNoteID = Guid.NewGuid(), JobID = jobId, Notes = "Key at reception" } },
            JobJournals = new[] { new JobJournal { JobJournalID = Guid.NewGuid(), JobID = jobId, Description = "Created" } },
        };

        var model = mapper.Map<JobModel>(job);
        // The test expects the priority number to be shown by its enum name.
        Assert.Equal("High", model.PriorityName);
        Assert.Equal("Check pressure", Assert.Single(model.JobTasks).Description);
        Assert.Single(model.JobNotes);
        Assert.Single(model.JobJournals);
        Assert.Single(model.Credits);

        // What the grid edits, then back to the entity.
        model.JobStatusId = 4;
        model.Priority = (int)JobPriority.Urgent;
        // The end time moves by one hour, from 11:00 to 12:00, and the expected tuple below uses
        // that value.
        model.EndDate = model.EndDate.Value.AddHours(1);
        var back = mapper.Map<Job>(model);

        // Comparing one tuple checks all the scalar fields at once. The status is the edited 4 and
        // the type keeps 2. The test expects Urgent to come back as priority 3.
        Assert.Equal((jobId, 4, 2, 3, "REF-1", "Boiler service", job.StartDate, new DateTime(2026, 3, 5, 12, 0, 0), job.EngineerID),
            (back.JobID, back.JobStatusID, back.JobTypeID, back.Priority, back.ClientRefNo, back.SubmissionNotes, back.StartDate, back.EndDate, back.EngineerID));
        Assert.Equal("Key at reception", Assert.Single(back.JobNotes).Notes);
        Assert.Single(back.JobTasks);
        Assert.Single(back.JobJournals);
        Assert.Single(back.Credits);
    }

    [Fact]
    public void Job_without_priority_or_assignee_keeps_its_exception_date_unassigned_marker_and_follow_up_actions()
    {
        var mapper = ProfileConfigurationTests.Configuration.CreateMapper();
        var jobId = Guid.NewGuid();
        var job = new Job
        {
            JobID = jobId, Recurrenceexception = "20260305T090000Z;",
            FollowUpActions = new[] { new FollowUpAction { FollowUpActionID = Guid.NewGuid(), JobID = jobId } },
        };

        var model = mapper.Map<JobModel>(job);
        // A timed exception stamp becomes a single date-only string.
        Assert.Equal("2026-03-05", Assert.Single(model.ExceptionDates));
        // A job with no engineer gives Guid.Empty rather than null.
        Assert.Equal(Guid.Empty, model.EngineerId);
        Assert.Single(model.FollowUpActions);

        // Saving back adds no midnight stamp beside the stored timed one.
        Assert.Equal("20260305T090000Z;", mapper.Map<Job>(model).Recurrenceexception);
    }
}
