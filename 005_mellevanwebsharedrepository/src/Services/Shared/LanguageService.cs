using System.Globalization;
using mellevan.web.shared.resources.Repositories.Interfaces;
using mellevan.web.shared.services.interfaces;

namespace mellevan.web.shared.services
{
    public class LanguageService : ILanguageService
    {
        private readonly ILanguageRepository _languageRepository;

        public LanguageService(ILanguageRepository languageRepository)
        {
            _languageRepository = languageRepository;
        }

        /// <summary>
        /// The resource's text for the culture (or the invariant text); the resource name itself
        /// when the language pack has no such resource.
        /// </summary>
        public async Task<string> GetResourceByNameAsync(string resourceName, CultureInfo cultureInfo)
        {
            var resource = await _languageRepository.GetByResourceNameAsync(resourceName, cultureInfo ?? CultureInfo.InvariantCulture);
            return resource?.ResourceValue ?? resourceName;
        }
    }
}
