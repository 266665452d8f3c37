/*
 * Returns a web user's language pack mapped into LanguageModel items. The request's culture text
 * becomes a CultureInfo only when it contains non-whitespace characters; otherwise null is passed
 * to the repository.
 */
using System.Globalization;
using AutoMapper;
using mellevan.web.shared.contracts.models.Language;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The language pack of the web user (or of the culture) from LanguageRepository.
    /// </summary>
    public class LanguageService : ILanguageServiceContract
    {
        private readonly ILanguageRepository _languageRepository;
        private readonly IMapper _mapper;

        public LanguageService(ILanguageRepository languageRepository, IMapper mapper) =>
            (_languageRepository, _mapper) = (languageRepository, mapper);

        /// <summary>
        /// A null, empty or whitespace Culture becomes null. Any other value must be a name the
        /// CultureInfo constructor accepts, or the constructor throws before the repository is
        /// called.
        /// </summary>
        public async Task<LanguageResponseModel> GetLanguagePackByWebUserIdCultureInfoAsync(LanguageRequestModel languageRequestModel) =>
            new LanguageResponseModel
            {
                LanguageItems = _mapper.Map<List<LanguageModel>>(await _languageRepository.GetCultureLanguagePackByWebUserIdCultureInfoAsync(
                    languageRequestModel.WebUserId,
                    string.IsNullOrWhiteSpace(languageRequestModel.Culture) ? null : new CultureInfo(languageRequestModel.Culture)))
            };
    }
}
