/*
 * Maps between web-facing models and repository entities for web users and their permissions, and
 * hands each persistence call to the matching repository on the injected authentication manager.
 * Every write method maps the incoming model to an entity with the injected mapper, then awaits
 * insert, update or delete on either WebUsers or WebUserPermissions. Every read method awaits a
 * lookup by id or name and maps the entity back to a model. No state is kept beyond the two
 * injected dependencies, so the methods can be called in any order.
 */
using System;
using AutoMapper;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Authentication;
using mellevan.web.shared.repository.Managers.Interfaces;
using System.Threading.Tasks;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.shared.repository.Services
{
    /// <summary>
    /// Service to expose methods for accessing user information from the repository.
    /// </summary>
    public class AuthenticationRepositoryService : Interfaces.IAuthenticationRepositoryService
    {
        #region Private Members
        /// <summary>
        /// Supplies the WebUsers and WebUserPermissions repositories that every method below calls
        /// into; it is set once in the constructor and never reassigned.
        /// </summary>
        public readonly IAuthenticationRepositoryManager _authenticationRepositoryManager;
        public readonly IMapper _mapper;
        #endregion

        /// <summary>
        /// Constructor for authentication repository service.
        /// </summary>
        public AuthenticationRepositoryService(IAuthenticationRepositoryManager authenticationRepositoryManager, IMapper mapper)
        {
            // Both dependencies are checked here, so a missing registration fails when the service
            // is built rather than on its first call; the constructor argument's name is passed as
            // the exception's parameter name.
            _authenticationRepositoryManager = authenticationRepositoryManager ?? throw new ArgumentNullException($"{nameof(authenticationRepositoryManager)}");
            _mapper = mapper ?? throw new ArgumentNullException($"{nameof(mapper)}");
        }

        #region API Methods
        public async Task CreateUserAsync(WebUserModel webUserModel)
        {
            // The whole model is mapped to a new entity and passed to the repository; no existence
            // or duplicate check is made in this method.
            var user = _mapper.Map<WebUser>(webUserModel);
            await _authenticationRepositoryManager.WebUsers.InsertAsync(user);
        }

        public async Task UpdateUserAsync(WebUserModel webUserModel)
        {
            var user = _mapper.Map<WebUser>(webUserModel);
            await _authenticationRepositoryManager.WebUsers.UpdateAsync(user);
        }

        /// <summary>
        /// Deletion is driven by a full model, not an id: the mapped entity is passed to
        /// DeleteAsync as it comes from the mapper.
        /// </summary>
        public async Task DeleteUserAsync(WebUserModel webUserModel)
        {
            var user = _mapper.Map<WebUser>(webUserModel);
            await _authenticationRepositoryManager.WebUsers.DeleteAsync(user);
        }

        public async Task<WebUserModel> GetUserByIdAsync(Guid id)
        {
            var user = await _authenticationRepositoryManager.WebUsers.GetByIdAsync(id);
            // The lookup result goes straight to the mapper, so a lookup that finds nothing yields
            // whatever the mapper produces for that input; this method has no separate not-found
            // handling.
            return _mapper.Map<WebUserModel>(user);
        }

        public async Task<WebUserModel> GetUserByNameAsync(string name)
        {
            var user = await _authenticationRepositoryManager.WebUsers.GetByNameAsync(name);
            return _mapper.Map<WebUserModel>(user);
        }

        /// <summary>
        /// Permissions follow the same map-then-persist and fetch-then-map pattern as the user
        /// methods above, against the WebUserPermissions repository instead.
        /// </summary>
        public async Task CreateWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel)
        {
            var webUserPermission = _mapper.Map<WebUserPermission>(webUserPermissionModel);
            await _authenticationRepositoryManager.WebUserPermissions.InsertAsync(webUserPermission);
        }

        public async Task UpdateWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel)
        {
            var webUserPermission = _mapper.Map<WebUserPermission>(webUserPermissionModel);
            await _authenticationRepositoryManager.WebUserPermissions.UpdateAsync(webUserPermission);
        }

        public async Task DeleteWebUserPermissionAsync(WebUserPermissionModel webUserPermissionModel)
        {
            var webUserPermission = _mapper.Map<WebUserPermission>(webUserPermissionModel);
            await _authenticationRepositoryManager.WebUserPermissions.DeleteAsync(webUserPermission);
        }

        public async Task<WebUserPermissionModel> GetWebUserPermissionByIdAsync(Guid id)
        {
            var webUserPermission = await _authenticationRepositoryManager.WebUserPermissions.GetByIdAsync(id);
            return _mapper.Map<WebUserPermissionModel>(webUserPermission);
        }

        public async Task<WebUserPermissionModel> GetWebUserPermissionByNameAsync(string name)
        {
            var webUserPermission = await _authenticationRepositoryManager.WebUserPermissions.GetByNameAsync(name);
            return _mapper.Map<WebUserPermissionModel>(webUserPermission);
        }
        #endregion
    }
}
