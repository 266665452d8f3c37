using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

/// <summary>
/// <inheritdoc cref="IQxAuditRepository"/>
/// </summary>
public interface IQxAuditRepository :
    IRepositoryRead<QxAudit, Guid>
{
    /// <summary>
    /// Gets a <see cref="QxAudit" /> enumerable for the all the audits given the startDate and the endDate
    /// </summary>
    /// <param name="webUserId"></param>
    /// <param name="startDate">The start date the user wants to query the audits by.</param>
    /// <param name="endDate">The end date the user wants to query the audits by.</param>
    Task<IEnumerable<QxAudit>> GetAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Gets a <see cref="QxAudit" /> enumerable for the job audits given the startDate and the endDate
    /// </summary>
    /// <param name="webUserId"></param>
    /// <param name="startDate">The start date the user wants to query the job audits by.</param>
    /// <param name="endDate">The end date the user wants to query the job audits by.</param>
    Task<IEnumerable<QxAudit>> GetJobAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Gets a <see cref="QxAudit" /> enumerable for the asset audits given the startDate and the endDate
    /// </summary>
    /// <param name="webUserId"></param>
    /// <param name="startDate">The start date the user wants to query the asset audits by.</param>
    /// <param name="endDate">The end date the user wants to query the asset audits by.</param>
    Task<IEnumerable<QxAudit>> GetAssetAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate, DateTime endDate);

    /// <summary>
    /// Gets a <see cref="QxAudit" /> enumerable for the ad hoc audits given the startDate and the endDate
    /// </summary>
    /// <param name="webUserId"></param>
    /// <param name="startDate">The start date the user wants to query the ad hoc audits by.</param>
    /// <param name="endDate">The end date the user wants to query the ad hoc audits by.</param>
    Task<IEnumerable<QxAudit>> GetAdHocAuditsByStartDateEndDateAsync(Guid webUserId, DateTime startDate, DateTime endDate);
}
