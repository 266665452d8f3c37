/*
 * Adds one web user permission inside a transaction managed by the base unit-of-work class. The
 * incoming model is mapped to the domain entity, inserted through the permission repository and
 * committed. If any step throws, the error is logged, the transaction is rolled back and the
 * original exception is rethrown. AddAsync therefore either returns true or throws; it never
 * returns false.
 */
using AutoMapper;

using Microsoft.Extensions.Logging;

using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.WebUserPermissions.Interfaces;

using System;
using System.Threading.Tasks;

using DomainModels = mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.UnitOfWork.WebUserPermissions
{
    /// <summary>
    /// Class to add a web user permission
    /// </summary>
    public class AddWebUserPermissionUnitOfWork
        : AppUnitOfWorkBase<IAppRepositoryManager>, IAddWebUserPermissionUnitOfWork<IAppRepositoryManager>
    {
        private IMapper _mapper;
        private ILogger<AddWebUserPermissionUnitOfWork> _logger;
        private readonly IWebUserPermissionRepository _webUserPermissionRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddWebUserPermissionUnitOfWork"/> class.
        /// </summary>
        /// <param name="webAppRepositoryManager"></param>
        /// <param name="webUserPermissionRepository"></param>
        /// <param name="mapper"></param>
        /// <param name="logger"></param>
        public AddWebUserPermissionUnitOfWork(
            IAppRepositoryManager webAppRepositoryManager,
            IWebUserPermissionRepository webUserPermissionRepository,
            IMapper mapper,
            ILogger<AddWebUserPermissionUnitOfWork> logger)
            : base(webAppRepositoryManager)
        {
            _webUserPermissionRepository = webUserPermissionRepository;
            _mapper = mapper;
            _logger = logger;
        }

        /// <summary>
        /// Async method to add a new web user permission to the database
        /// </summary>
        /// <param name="webUserPermissionModel"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<bool> AddAsync(WebUserPermissionModel webUserPermissionModel)
        {
            try
            {
                // The transaction is opened before mapping, so a mapping failure also goes through
                // the rollback path below.
                await BeginTransactionAsync();

                var domainModelWebUserPermission = _mapper.Map<DomainModels.WebUserPermission>(webUserPermissionModel);

                await _webUserPermissionRepository.InsertAsync(domainModelWebUserPermission);

                // Commit comes only after the insert has finished, so a failed insert never leaves
                // a committed partial change.
                await CommitTransactionAsync(false);

                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Exception when trying to create the web user permission");
                // Rollback also runs when BeginTransactionAsync itself threw, because that call
                // sits inside the same try block.
                await RollbackTransactionAsync();
                // A bare throw rethrows the original exception with its stack trace intact, after
                // logging and rollback have completed.
                throw;
            }
        }
    }
}
