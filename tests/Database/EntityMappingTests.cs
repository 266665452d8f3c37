/*
 * Writes a job and one of its tasks to the test database through linq2db, then reads the job back
 * with its tasks loaded. It checks that the association and the geography column map correctly.
 * The finally block removes the rows even when an assert fails, deleting the tasks before the job
 * they carry the id of.
 */
using LinqToDB;
using LinqToDB.Async;
using mellevan.shared.repositories.models;
using Microsoft.SqlServer.Types;
using Xunit;

namespace mellevan.tests.Database;

public class EntityMappingTests
{
    [Fact]
    public async Task JobWithTaskIsWrittenAndReadBackWithItsTasks()
    {
        using var db = new SelrerioControlIonicDB(TestDatabase.Options());
        var job = new Job { JobID = Guid.NewGuid(), JobTypeID = 1, JobStatusID = 1, SiteID = Guid.NewGuid(), StartDate = DateTime.UtcNow };
        // SqlGeography.Point takes latitude, then longitude, then the SRID, here 4326.
        var task = new JobTask { JobTaskID = Guid.NewGuid(), JobID = job.JobID, Description = "Check", Position = SqlGeography.Point(51.5, -0.1, 4326) };
        try
        {
            await db.InsertAsync(job);
            await db.InsertAsync(task);

            var loaded = await db.Jobs.LoadWith(j => j.JobTasks).FirstAsync(j => j.JobID == job.JobID);

            var loadedTask = Assert.Single(loaded.JobTasks);
            Assert.Equal("Check", loadedTask.Description);
            // Lat is a SqlDouble, so Value is needed to compare it with a double.
            Assert.Equal(51.5, loadedTask.Position.Lat.Value);
        }
        finally
        {
            await db.JobTasks.Where(t => t.JobID == job.JobID).DeleteAsync();
            await db.Jobs.Where(j => j.JobID == job.JobID).DeleteAsync();
        }
    }
}
