/*
 * Turns a request into a response in one step: the repository is queried with the request's web
 * user id, and AutoMapper converts the result into the list of WebsiteWebUserModel items placed in
 * WebUsers; both the repository and the mapper come in through the constructor.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.WebUsers;
using mellevan.web.shared.models.WebUser;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The website's web users as the given web user sees them, from WebUserRepository.
    /// </summary>
    public class WebUserService : IWebUserServiceContract
    {
        private readonly IWebUserRepository _webUserRepository;
        private readonly IMapper _mapper;

        public WebUserService(IWebUserRepository webUserRepository, IMapper mapper) =>
            (_webUserRepository, _mapper) = (webUserRepository, mapper);

        /// <summary>
        /// Only WebUserId is read from the request.
        /// </summary>
        public async Task<WebUserResponseModel> GetWebsiteWebUsersByWebUserIdAsync(WebUserRequestModel webUserRequestModel) =>
            new WebUserResponseModel { WebUsers = _mapper.Map<List<WebsiteWebUserModel>>(await _webUserRepository.GetWebsiteWebUsersByWebUserIdAsync(webUserRequestModel.WebUserId)) };
    }
}
