/*
 * Manages web user permissions. Reads come straight from the repository and are mapped by
 * AutoMapper. Adds and edits are mapped from their request models and handed to separate units of
 * work, then re-read by identifier so the response reflects what was stored. If a unit of work
 * reports failure, the response carries a null permission instead of the request's data. The
 * private GetByIdAsync is the shared re-read step for both writes.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.WebUserPermissions;
using mellevan.web.shared.repository.Managers.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.WebUserPermissions.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Web user permissions: list and one user's from WebUserPermissionRepository, add and edit through their units of work.
    /// </summary>
    public class WebUserPermissionService : IWebUserPermissionServiceContract
    {
        private readonly IWebUserPermissionRepository _webUserPermissionRepository;
        private readonly IAddWebUserPermissionUnitOfWork<IAppRepositoryManager> _addWebUserPermissionUnitOfWork;
        private readonly IEditWebUserPermissionUnitOfWork<IAppRepositoryManager> _editWebUserPermissionUnitOfWork;
        private readonly IMapper _mapper;

        public WebUserPermissionService(IWebUserPermissionRepository webUserPermissionRepository, IAddWebUserPermissionUnitOfWork<IAppRepositoryManager> addWebUserPermissionUnitOfWork,
            IEditWebUserPermissionUnitOfWork<IAppRepositoryManager> editWebUserPermissionUnitOfWork, IMapper mapper) =>
            (_webUserPermissionRepository, _addWebUserPermissionUnitOfWork, _editWebUserPermissionUnitOfWork, _mapper) =
            (webUserPermissionRepository, addWebUserPermissionUnitOfWork, editWebUserPermissionUnitOfWork, mapper);

        public async Task<GetAllWebUserPermissionResponseModel> GetAllAsync() =>
            new GetAllWebUserPermissionResponseModel { WebUserPermissions = _mapper.Map<List<WebUserPermissionModel>>(await _webUserPermissionRepository.GetAllAsync()) };

        /// <summary>
        /// A single repository row is mapped here rather than a list; the request's WebUserId
        /// selects it.
        /// </summary>
        public async Task<GetByWebUserPermissionResponseModel> GetByWebUserRequestAsync(GetByWebUserPermissionRequestModel getByWebUserPermissionRequestModel) =>
            new GetByWebUserPermissionResponseModel { WebUserPermission = _mapper.Map<WebUserPermissionModel>(await _webUserPermissionRepository.GetByWebUserIdAsync(getByWebUserPermissionRequestModel.WebUserId)) };

        public async Task<EditWebUserPermissionResponseModel> EditAsync(EditWebUserPermissionRequestModel editWebUserPermissionRequestModel)
        {
            var webUserPermissionModel = _mapper.Map<WebUserPermissionModel>(editWebUserPermissionRequestModel);
            // The re-read runs only when EditAsync returns true. On false, WebUserPermission is
            // null and no second query is made. The identifier used comes from the mapped request,
            // so the mapping must carry WebUserPermissionId through.
            return new EditWebUserPermissionResponseModel { WebUserPermission = await _editWebUserPermissionUnitOfWork.EditAsync(webUserPermissionModel) ? await GetByIdAsync(webUserPermissionModel.WebUserPermissionId) : null };
        }

        public async Task<AddWebUserPermissionResponseModel> AddAsync(AddWebUserPermissionRequestModel addWebUserPermissionRequestModel)
        {
            var webUserPermissionModel = _mapper.Map<WebUserPermissionModel>(addWebUserPermissionRequestModel);
            // A request without an identifier gets a new Guid before the add, so the same value
            // can be used to re-read the row afterwards. An identifier that is already set is kept
            // as given.
            if (webUserPermissionModel.WebUserPermissionId == Guid.Empty) webUserPermissionModel.WebUserPermissionId = Guid.NewGuid();
            // As with edit, a false result from the unit of work yields a null permission and
            // skips the re-read.
            return new AddWebUserPermissionResponseModel { WebUserPermission = await _addWebUserPermissionUnitOfWork.AddAsync(webUserPermissionModel) ? await GetByIdAsync(webUserPermissionModel.WebUserPermissionId) : null };
        }

        /// <summary>
        /// Loads one permission by its identifier and maps it by AutoMapper; it is called only
        /// after a successful add or edit.
        /// </summary>
        private async Task<WebUserPermissionModel> GetByIdAsync(Guid webUserPermissionId) =>
            _mapper.Map<WebUserPermissionModel>(await _webUserPermissionRepository.GetByIdAsync(webUserPermissionId));
    }
}
