using LinqToDB;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories
{
  /// <summary>
  /// The job search queries: the jobs a web user may see in a date range. A job is visible when its
  /// site is visible through the user's depots (GetDepotisedSiteIdsCTE) and it is assigned to an
  /// engineer whose PDA user is in one of those depots, or to a team holding such an engineer, or,
  /// when unassigned jobs are asked for, to neither.
  /// </summary>
  public partial class JobRepository
  {
    /// <summary>
    /// Jobs that are not recurring series, whose start..end overlaps startDate..endDate (a job with
    /// no end counts as ending at its start), ordered by start date.
    /// </summary>
    private IQueryable<Job> GetJobsQuery(Guid webUserId, DateTime startDate, DateTime endDate, bool includeUnassignedJobs)
    {
      return GetVisibleJobsQuery(webUserId, includeUnassignedJobs)
        .Where(job => (job.RecurrenceRule == null || job.RecurrenceRule == "")
          && job.StartDate <= endDate && (job.EndDate ?? job.StartDate) >= startDate)
        .OrderBy(job => job.StartDate)
        .ThenBy(job => job.JobID);
    }

    /// <summary>
    /// Recurring series (jobs with a recurrence rule) that start on or before endDate; their
    /// occurrences are expanded from the rule by the caller.
    /// </summary>
    private IQueryable<Job> GetRecurringJobsQuery(Guid webUserId, DateTime startDate, DateTime endDate, bool includeUnassignedJobs)
    {
      return GetVisibleJobsQuery(webUserId, includeUnassignedJobs)
        .Where(job => job.RecurrenceRule != null && job.RecurrenceRule != "" && job.StartDate <= endDate)
        .OrderBy(job => job.StartDate)
        .ThenBy(job => job.JobID);
    }

    private IQueryable<Job> GetVisibleJobsQuery(Guid webUserId, bool includeUnassignedJobs)
    {
      var showAllDepots = _appDataConnection.WebUsers
        .Where(webUser => webUser.WebUserID == webUserId)
        .Select(webUser => webUser.ShowAllDepot)
        .FirstOrDefault()
        .GetValueOrDefault();

      var siteIds = GetDepotisedSiteIdsCTE(webUserId, showAllDepots);
      var engineerIds = GetWebUserEngineerIds(webUserId);
      var teamIds = _appDataConnection.TeamEngineers
        .Where(teamEngineer => engineerIds.Contains(teamEngineer.EngineerID))
        .Select(teamEngineer => teamEngineer.TeamID);

      return _appDataConnection.Jobs
        .Where(job => siteIds.Contains(job.SiteID)
          && ((job.EngineerID != null && engineerIds.Contains(job.EngineerID.Value))
            || (job.TeamID != null && teamIds.Contains(job.TeamID.Value))
            || (includeUnassignedJobs && job.EngineerID == null && job.TeamID == null)));
    }
  }
}
