/*
 * Declares fetching the language pack and single strings by resource name.
 */
using mellevan.web.shared.contracts.models.Language;

namespace mellevan.web.client.Services.Interfaces;

public interface ILanguageService
{
    Task<IList<LanguageModel>> GetLanguagePackForWebUserCultureAsync();
    Task<string> GetLanguageString(string resourceName);
}
