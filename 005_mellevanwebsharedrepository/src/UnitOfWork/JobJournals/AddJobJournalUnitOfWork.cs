/*
 * Writes audit entries to a job's journal when the job's status, start date, end date or assignee
 * changes. Each public method looks up a localized description by resource name and culture, then
 * builds a journal entity through one shared helper, stamped with a fresh id and the current UTC
 * time. The entity is then inserted through the injected repository. Each entry is inserted on its
 * own, and no transaction is opened in this class.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.JobJournals.Interfaces;
using mellevan.web.shared.services.interfaces;
using garnonia.net.framework.services.interfaces;

namespace mellevan.web.shared.repository.UnitOfWork.JobJournals
{
    /// <summary>
    /// Unit of work for Adding a JobJournal.
    /// </summary>
    public class AddJobJournalUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>,IAddJobJournalUnitOfWork<IAppRepositoryManager>
    {
        #region Private Members
        private IJobJournalRepository _jobJournalRepository;
        /// <summary>
        /// Turns a resource name and a culture into the description text that is stored on each
        /// entry.
        /// </summary>
        private ILanguageService _languageService;
        #endregion

        #region Constructor
        public AddJobJournalUnitOfWork(IAppRepositoryManager repositoryManager,ILanguageService languageService,IJobJournalRepository jobJournalRepository) : base(repositoryManager)
        {
            _jobJournalRepository = jobJournalRepository;
            _languageService = languageService;
            
        }
        #endregion

        public async Task AddStatusChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, string value)
        {
            // The culture is used only for this description lookup; the new value is stored
            // exactly as the caller passed it.
            var description = await _languageService.GetResourceByNameAsync(languageResourceName, cultureInfo);
            var jobJournal = await CreateJobJournalModelAsync(jobId, DateTime.UtcNow, webUserName, description, value,"Web");
            await _jobJournalRepository.InsertAsync(jobJournal);
        }

        public async Task AddStartDateChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, DateTime startDate)
        {
            var description = await _languageService.GetResourceByNameAsync(languageResourceName, cultureInfo);
            // The start date is formatted with a fixed day, month, year and 24-hour pattern, so
            // the fifth day of the third month at quarter past two in the afternoon gives 05, 03
            // and 14:15. The passed culture is not used for this formatting, so the separators
            // come from the current thread culture. The date is written as given, with no UTC
            // conversion.
            var jobJournal = await CreateJobJournalModelAsync(jobId, DateTime.UtcNow, webUserName, description, startDate.ToString("dd/MM/yyyy HH:mm"), "Web");
            await _jobJournalRepository.InsertAsync(jobJournal);
        }

        public async Task AddEndDateChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, DateTime endDate)
        {
            var description = await _languageService.GetResourceByNameAsync(languageResourceName, cultureInfo);
            // The same pattern as the start date is used, so both date entries read alike in the
            // journal.
            var jobJournal = await CreateJobJournalModelAsync(jobId, DateTime.UtcNow, webUserName, description, endDate.ToString("dd/MM/yyyy HH:mm"), "Web");
            await _jobJournalRepository.InsertAsync(jobJournal);
        }

        public async Task AddAssignmentChangedJobJournalAsync(CultureInfo cultureInfo, Guid jobId, string languageResourceName, string webUserName, string assigneeName)
        {
            var description = await _languageService.GetResourceByNameAsync(languageResourceName, cultureInfo);
            // The assignee's name, not an id, is stored as the new value.
            var jobJournal = await CreateJobJournalModelAsync(jobId, DateTime.UtcNow, webUserName, description, assigneeName, "Web");
            await _jobJournalRepository.InsertAsync(jobJournal);
        }


        /// <summary>
        /// Every caller in this class passes "Web" explicitly and supplies UtcNow as the entry
        /// date. The new Guid keeps two entries distinct even when they record identical changes.
        /// </summary>
        private async Task<JobJournal> CreateJobJournalModelAsync(Guid jobId, DateTime entryDate, string userName, string description, string value, string entryClient = "Web")
        {
            return new JobJournal()
            {
                JobJournalID = Guid.NewGuid(),
                JobID = jobId,
                EntryDate = entryDate,
                EntryUser = userName,
                Description = description,
                NewValue = value,
                EntryClient = entryClient
            };
        }
            
    }
}
