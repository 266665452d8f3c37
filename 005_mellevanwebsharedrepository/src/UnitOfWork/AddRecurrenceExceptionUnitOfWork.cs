/*
 * Adds an exclusion entry to a job's Recurrenceexception text and returns the updated job as a
 * JobModel. ConfigureRepositories must run first to create the job repository. No transaction is
 * begun here: the method fetches the job, updates it once and reads it back.
 */
using AutoMapper;
using core.repositories.Interfaces;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using garnonia.net.framework.services.interfaces;

namespace mellevan.web.shared.repository.UnitOfWork;

public class AddRecurrenceExceptionUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IAddRecurrenceExceptionUnitOfWork<IAppRepositoryManager>
{
    #region Private Variables

    private IJobRepository _jobRepository;
    private readonly IMapper _mapper;
    private readonly ILogger<AddRecurrenceExceptionUnitOfWork> _logger;

    #endregion

    public AddRecurrenceExceptionUnitOfWork(IAppRepositoryManager repositoryManager, IGarnoNiaEventService garnoNiaEventService, 
        IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IMapper mapper, ILogger<AddRecurrenceExceptionUnitOfWork> logger)
        : base(repositoryManager, garnoNiaEventService, serverApplicationSettingsModel)
    {
        _mapper = mapper;
        _logger = logger;
    }

    public override void ConfigureRepositories()
    {
        _jobRepository = new JobRepository(_repositoryManager.Repository);

        base.ConfigureRepositories();
    }

    /// <summary>
    /// A missing job raises an Exception that names the id. That exception is then logged by the
    /// catch below and rethrown.
    /// </summary>
    public async Task<JobResult> AddRecurrenceException(Guid parentJobId, DateTime startDate)
    {
        try
        {
            var job = await _jobRepository.GetByIdAsync(parentJobId);
            if (job == null)
            {
                throw new Exception($"{nameof(AddRecurrenceException)} failed to fetch a Job with the provided JobId {parentJobId}");
            }

            // The result has a four-digit year, month, day, a literal T, 24-hour time, a literal Z
            // and a trailing semicolon. The Z is only text: startDate is not converted to UTC
            // first.
            var exceptionStamp = startDate.ToString("yyyyMMddTHHmmssZ;");
            // Entries accumulate as a semicolon-ended list. If the field is null, the
            // concatenation yields just this entry. The same date added twice is appended twice,
            // since there is no duplicate check.
            job.Recurrenceexception += exceptionStamp;

            await _jobRepository.UpdateAsync(job);
            var returnedJob = await _jobRepository.GetByIdAsync(parentJobId,true);
            var jobModel = _mapper.Map<JobModel>(returnedJob);
            
            var result = new JobResult
            {
                JobModel = jobModel,
            };
            return result;

        }
        catch (Exception exc)
        {
            // Nothing is rolled back here because no transaction was started; the exception is
            // only logged and rethrown.
            _logger.LogError(exc, "Exception when trying to add a recurrence exception to job");
            throw;
        }
    }

}
