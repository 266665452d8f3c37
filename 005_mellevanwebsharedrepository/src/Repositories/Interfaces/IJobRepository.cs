/*
 * Provides Guid-keyed CRUD over jobs. It adds date-range queries scoped to a web user and split by
 * batch number, id lookups that can load child data, lookups by clone source, handling of
 * recurrence-parent links, and selection of a client reference prefix.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IJobRepository :
    IRepositoryCreateReadUpdateDelete<Job, Guid>
{
    Task<IEnumerable<Job>> GetJobsByStartDateEndDateAsync(
        Guid webUserId, 
        DateTime startDate, 
        DateTime endDate,
        int batchNumber, 
        bool includeUnassignedJobs,
        bool includeRecurring);

    Task<IEnumerable<Job>> GetRecurringJobsAsync(
        Guid webUserId, 
        DateTime startDate, 
        DateTime endDate,
        int batchNumber,
        bool includeUnassigned);

    /// <summary>
    /// The loadChildData flag decides whether related child records are loaded as well;
    /// GetByIdsAsync and GetByCloneFromIdAsync take the same flag.
    /// </summary>
    Task<Job> GetByIdAsync(Guid id, bool loadChildData);

    Task<List<Job>> GetByIdsAsync(List<Guid> jobIds, bool loadChildData);


    Task<List<Job>> GetByCloneFromIdAsync(Guid cloneFromId, bool loadChildData);

    /// <summary>
    /// Takes the recurrence parent's id and returns a list of jobs.
    /// </summary>
    Task<IList<Job>> RemoveRecurringChildRelationshipsAsync(Guid recurrenceParentId);

    Task<string> GetNextClientRefNumberPrefixToUseAsync(
        string prefix);
}
