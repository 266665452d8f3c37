/*
 * Builds the menu from a fixed page table. It loads the signed-in user's permission names and
 * language pack, then keeps pages of the requested kind whose required roles the user all holds.
 * Each kept page is named from the language pack, and items whose name does not contain the search
 * text are dropped. AutoMapper turns the resulting NavigationItemModel sequence into
 * NavigationModel items.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Navigation;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.navigation.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The navigation menu of the signed-in web user: the app's pages that the user's roles open, named by
    /// their page titles in the user's language pack; user pages and configuration pages on request.
    /// </summary>
    public class NavigationService : INavigationServiceContract
    {
        /// <summary>
        /// Each entry lists every role a page needs, not alternatives; for example, the job search
        /// page needs both System.IsJobEnabled and Job.CanRead. Entries marked as configuration
        /// show only when the request asks for configuration items, and the others only when it
        /// asks for user items.
        /// </summary>
        private static readonly (string TitleResourceName, string Url, bool IsConfiguration, string[] Roles)[] Pages =
        {
            ("page.job.search.pageTitleLabel", "/job/search", false, new[] { "System.IsJobEnabled", "Job.CanRead" }),
            ("page.job.recurrenceSearch.pageTitleLabel", "/job/recurrencesearch", false, new[] { "System.IsJobEnabled", "Job.CanRead" }),
            ("page.job.planner.pageTitleLabel", "/job/scheduler", false, new[] { "System.IsJobEnabled", "Job.CanRead" }),
            ("page.audit.search.pageTitleLabel", "/flow/search", false, new[] { "System.IsAuditEnabled", "Audit.CanRead" }),
            ("page.permissions.permissionGroup.pageTitleLabel", "/Permissions/PermissionGroups", true, new[] { "Admin" }),
            ("page.permissions.webUserPermission.pageTitleLabel", "/Permissions/WebUserPermissions", true, new[] { "Admin" }),
        };

        private readonly CurrentWebUser _currentWebUser;
        private readonly IGetUserPermissionsUnitOfWork _getUserPermissionsUnitOfWork;
        private readonly ILanguageRepository _languageRepository;
        private readonly IMapper _mapper;

        public NavigationService(CurrentWebUser currentWebUser, IGetUserPermissionsUnitOfWork getUserPermissionsUnitOfWork,
            ILanguageRepository languageRepository, IMapper mapper) =>
            (_currentWebUser, _getUserPermissionsUnitOfWork, _languageRepository, _mapper) =
            (currentWebUser, getUserPermissionsUnitOfWork, languageRepository, mapper);

        public async Task<NavigationResponseModel> GetNavigationBySearchQueryAsync(NavigationRequestModel navigationRequestModel)
        {
            // Both reads use the signed-in user from CurrentWebUser, never a user id from the
            // request, and run one after the other.
            var roles = await _getUserPermissionsUnitOfWork.GetAllUserPermissionsAsync(_currentWebUser.Id);
            var resources = await _languageRepository.GetCultureLanguagePackByWebUserIdCultureInfoAsync(_currentWebUser.Id, _currentWebUser.Culture);

            // Page kind and roles are checked before names are looked up, so a hidden page never
            // reaches the search. A user holding Job.CanRead without System.IsJobEnabled sees no
            // job pages. A missing resource leaves the raw resource name as the label. The search
            // compares translated names case-insensitively, so the search text matches the user's
            // language.
            var navigationItems = Pages
                .Where(page => (page.IsConfiguration ? navigationRequestModel.GetConfigurationNavigationItems : navigationRequestModel.GetUserNavigationItems)
                               && page.Roles.All(roles.Contains))
                .Select(page => new NavigationItemModel
                {
                    Name = resources?.FirstOrDefault(resource => resource.ResourceName == page.TitleResourceName)?.ResourceValue ?? page.TitleResourceName,
                    Url = page.Url,
                })
                .Where(item => string.IsNullOrEmpty(navigationRequestModel.SearchQuery)
                               || item.Name.Contains(navigationRequestModel.SearchQuery, StringComparison.OrdinalIgnoreCase));

            // The LINQ query is deferred and runs only when AutoMapper enumerates it, so the
            // filters and name lookups happen during mapping.
            return new NavigationResponseModel { NavigationItems = _mapper.Map<List<NavigationModel>>(navigationItems) };
        }
    }
}
