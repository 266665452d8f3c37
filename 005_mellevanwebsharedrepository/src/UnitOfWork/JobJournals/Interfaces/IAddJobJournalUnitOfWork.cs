using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using System.Globalization;

namespace mellevan.web.shared.repository.UnitOfWork.JobJournals.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IAddJobJournalUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job status.
    /// </summary>
    /// <param name="cultureInfo">The <see cref="CultureInfo"/>of the user to convert the date given the culture information.</param>
    /// <param name="jobId">The id of the job to associate to the job journal.</param>
    /// <param name="languageResourceName">The name of the language resource.</param>
    /// <param name="webUserName">The name of the web user updating the information.</param>
    /// <param name="value">The status value assigned to the job.</param>
    Task AddStatusChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, string value);

    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job start date.
    /// </summary>
    /// <param name="cultureInfo">The <see cref="CultureInfo"/>of the user to convert the date given the culture information.</param>
    /// <param name="jobId">The id of the job to associate to the job journal.</param>
    /// <param name="languageResourceName">The name of the language resource.</param>
    /// <param name="webUserName">The name of the web user updating the information.</param>
    /// <param name="startDate">The start date assigned to the job.</param>
    Task AddStartDateChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, DateTime startDate);

    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job end date.
    /// </summary>
    /// <param name="cultureInfo">The <see cref="CultureInfo"/>of the user to convert the date given the culture information.</param>
    /// <param name="jobId">The id of the job to associate to the job journal.</param>
    /// <param name="languageResourceName">The name of the language resource.</param>
    /// <param name="webUserName">The name of the web user updating the information.</param>
    /// <param name="endDate">The end date assigned to the job.</param>
    Task AddEndDateChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, DateTime endDate);

    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job assignment.
    /// </summary>
    /// <param name="cultureInfo">The <see cref="CultureInfo"/>of the user to convert the date given the culture information.</param>
    /// <param name="jobId">The id of the job to associate to the job journal.</param>
    /// <param name="languageResourceName">The name of the language resource.</param>
    /// <param name="webUserName">The name of the web user updating the information.</param>
    /// <param name="assigneeName">The user or team assigned to the job.</param>
    Task AddAssignmentChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, string assigneeName);
}
