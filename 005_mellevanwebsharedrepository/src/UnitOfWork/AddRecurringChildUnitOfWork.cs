/*
 * Adds one recurring child job and applies edits to other jobs as one transaction owned by this
 * unit of work. Before each unit is used, it is given this unit's repository manager through
 * ConfigureRepositoryManager, so its work runs against the manager whose transaction is begun
 * here. The transaction is committed with true only after both steps succeed, and any failure
 * rolls everything back.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using garnonia.net.framework.services.interfaces;
using System.Globalization;

namespace mellevan.web.shared.repository.UnitOfWork;

public class AddRecurringChildUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IAddRecurringChildUnitOfWork<IAppRepositoryManager>
{
    #region Private Variables

    private readonly IMapper _mapper;
    private readonly ILogger<AddRecurringChildUnitOfWork> _logger;

    private IAddJobUnitOfWork<IAppRepositoryManager> _addJobUnitOfWork;
    private IEditJobsUnitOfWork<IAppRepositoryManager> _editJobsUnitOfWork;
    private shared.repository.Services.Interfaces.IJsonPatchDocumentService _jsonPatchDocumentService;

    #endregion

    public AddRecurringChildUnitOfWork(IAppRepositoryManager repositoryManager, IGarnoNiaEventService garnoNiaEventService, IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IMapper mapper, IAddJobUnitOfWork<IAppRepositoryManager> addJobUnitOfWork, IEditJobsUnitOfWork<IAppRepositoryManager> editJobsUnitOfWork, ILogger<AddRecurringChildUnitOfWork> logger)
        : base(repositoryManager, garnoNiaEventService, serverApplicationSettingsModel)
    {
        _mapper = mapper;
        _addJobUnitOfWork = addJobUnitOfWork;
        _editJobsUnitOfWork = editJobsUnitOfWork;
        _logger = logger;
    }

    public async Task<(JobAddedResult addResult, JobResult editResult)> AddRecurringChildAsync(Guid webUserId, CultureInfo cultureInfo, IList<JobPatchOperationModel> addJobPatchOperations, IList<JobPatchOperationModel> updateJobPatchOperations)
    {
        try
        {
            await BeginTransactionAsync();

            // This must be called before AddJobAsync so that the add unit uses this unit's
            // repository manager rather than its own.
            await _addJobUnitOfWork.ConfigureRepositoryManager(_repositoryManager);
            // Only the first add operation is used. An empty list gives null, which AddJobAsync
            // rejects with NullReferenceException; the catch here then rolls the transaction back.
            var jobAddedResult = await _addJobUnitOfWork.AddJobAsync(addJobPatchOperations.FirstOrDefault());
            await _editJobsUnitOfWork.ConfigureRepositoryManager(_repositoryManager);

            // The edit unit is configured only after the add has finished, and it then applies
            // every update operation with the caller's user id and culture.
            var jobsUpdatedResult =
               await _editJobsUnitOfWork.EditJobsAsync(updateJobPatchOperations, webUserId, cultureInfo);

            await CommitTransactionAsync(true);

            // Only the first edited job model is returned; if the edit produced none, JobModel is
            // null.
            return (jobAddedResult, new JobResult { JobModel = jobsUpdatedResult.JobModels.FirstOrDefault() });
        }
        catch (Exception exc)
        {
            _logger.LogError(exc, "Exception when trying to add recurring child");
            // A failure in either inner unit, which may already have logged it, is logged again
            // here and undoes both the add and the edits before being rethrown.
            await RollbackTransactionAsync();
            throw;
        }
    }
}
