using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.services.interfaces;
using System.Globalization;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.UnitOfWork.Interfaces;

/// <summary>
/// Defines methods that a unit of work abstraction for an App Repository Manager must support.
/// </summary>
/// <typeparam name="TRepositoryManager">The concrete type of <see cref="IAppRepositoryManager" />.</typeparam>
public interface IJobOperationsUnitOfWork<TRepositoryManager> : IAppUnitOfWork<TRepositoryManager>
    where TRepositoryManager : IAppRepositoryManager
{
    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job status.
    /// </summary>
    /// <param name="webUser">The <see cref="WebUser" />to reference information from.</param>
    /// <param name="cultureInfo">The <see cref="CultureInfo" />of the user to convert the date given the culture information.</param>
    /// <param name="languageService">The language service for getting the text of the jobId and status prefixes.</param>
    /// <param name="jobStatusRepository">The jobStatusRepository repository for getting the jobStatus information.</param>
    /// <param name="jobJournalRepository">The jobJournalRepository repository for adding the job journal.</param>
    /// <param name="existingJob">The existingJob is the <see cref="Job"> before update.</param>
    /// <param name="updatedJob">The updatedJob is the <see cref="Job"> after its updated.</param>
    Task AddStatusChangedJobJournalAsync(WebUser webUser
        , CultureInfo cultureInfo
        , ILanguageService languageService
        , IJobStatusRepository jobStatusRepository
        , IJobJournalRepository jobJournalRepository
        , Job existingJob, Job updatedJob);

    /// <summary>
    /// The method given the <see cref="Job"> information, will add job journals of the job date changes.
    /// </summary>
    /// <param name="webUser">The <see cref="WebUser" />to reference information from.</param>
    /// <param name="cultureInfo">The <see cref="CultureInfo" />of the user to convert the date given the culture information.</param>
    /// <param name="languageService">The language service for getting the text of the jobId and status prefixes.</param>
    /// <param name="jobJournalRepository">The jobJournalRepository repository for adding the job journal.</param>
    /// <param name="existingJob">The existingJob is the <see cref="Job"> before update.</param>
    /// <param name="updatedJob">The updatedJob is the <see cref="Job"> after its updated.</param>
    Task AddDateChangedJobJournalsAsync(WebUser webUser
        , CultureInfo cultureInfo
        , ILanguageService languageService
        , IJobJournalRepository jobJournalRepository
        , Job existingJob, Job updatedJob);

    /// <summary>
    /// The method given the <see cref="Job"> information, will add a job journal of the job assignment change.
    /// </summary>
    /// <param name="webUser">The <see cref="WebUser" />to reference information from.</param>
    /// <param name="cultureInfo">The <see cref="CultureInfo" />of the user to convert the date given the culture information.</param>
    /// <param name="languageService">The language service for getting the text of the jobId and status prefixes.</param>
    /// <param name="teamRepository">The team repository for getting the team information.</param>
    /// <param name="engineerRepository">The engineer repository for getting the engineer information.</param>
    /// <param name="jobJournalRepository">The jobJournalRepository repository for adding the job journal.</param>
    /// <param name="existingJob">The existingJob is the <see cref="Job"> before update.</param>
    /// <param name="updatedJob">The updatedJob is the <see cref="Job"> after its updated.</param>
    Task AddUserChangedJobJournalAsync(WebUser webUser
        , CultureInfo cultureInfo
        , ILanguageService languageService
        , ITeamRepository teamRepository
        , IEngineerRepository engineerRepository
        , IJobJournalRepository jobJournalRepository
        , Job existingJob, Job updatedJob);
}
