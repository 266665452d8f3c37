/*
 * Updates one web user permission inside a transaction. The model is mapped to the repository
 * entity, written through the injected permission repository and committed. On any exception the
 * error is logged, the transaction is rolled back and the exception is rethrown. The method
 * therefore either returns true or throws, and never returns false.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.WebUserPermissions.Interfaces;
using System;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.UnitOfWork.WebUserPermissions
{
    /// <summary>
    /// Unit of work for Edit Web User Permission
    /// </summary>
    public class EditWebUserPermissionUnitOfWork : AppUnitOfWorkBase<IAppRepositoryManager>, IEditWebUserPermissionUnitOfWork<IAppRepositoryManager>
    {
        #region Private Members
        private IMapper _mapper;
        private ILogger<EditWebUserPermissionUnitOfWork> _logger;
        private IWebUserPermissionRepository _webUserPermissionRepository;
        #endregion

        #region Constructor
        public EditWebUserPermissionUnitOfWork(IAppRepositoryManager appRepositoryManager, IWebUserPermissionRepository webUserPermissionRepository,
            IMapper mapper, ILogger<EditWebUserPermissionUnitOfWork> logger) : base(appRepositoryManager)
        {
            _webUserPermissionRepository = webUserPermissionRepository;
            _mapper = mapper;
            _logger = logger;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Edit Web User Permission in repository
        /// </summary>
        public async Task<bool> EditAsync(WebUserPermissionModel webUserPermissionModel)
        {
            try
            {
                // The transaction is opened before mapping, so a mapping failure also passes
                // through the rollback in the catch block.
                await BeginTransactionAsync();
                var webUserPermissionEdit = _mapper.Map<WebUserPermission>(webUserPermissionModel);
                await _webUserPermissionRepository.UpdateAsync(webUserPermissionEdit);
                
                // This call commits with false, while the permission group update passes true.
                await CommitTransactionAsync(false);

                // True is reached only after a successful commit.
                return true;

            }
            catch (Exception ex)
            {
                // Logging comes before the rollback here, the reverse of the permission group
                // update. The original exception is then rethrown with its stack trace.
                _logger.LogError("Exception when trying to update the web user permission", ex);
                await RollbackTransactionAsync();
                throw;
            }
        }
        #endregion
    }
}
