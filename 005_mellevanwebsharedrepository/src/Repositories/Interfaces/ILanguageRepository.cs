/*
 * Extends the shared resources language repository with queries that return language resource
 * models for a web user, for a language pack and culture, or for the default pack.
 */
using System.Globalization;
using mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ILanguageRepository : 
    mellevan.web.shared.resources.Repositories.Interfaces.ILanguageRepository
{
    Task<IList<LanguageResourceModel>> GetLanguagePackResourcesByWebUserIdAsync(Guid webUserId);

    /// <summary>
    /// Both arguments may be left out: webUserId is nullable and cultureInfo defaults to null, as
    /// do both arguments of the next method.
    /// </summary>
    Task<IList<LanguageResourceModel>> GetCultureLanguagePackByWebUserIdCultureInfoAsync(
        Guid? webUserId,
        CultureInfo cultureInfo = null);

    Task<IList<LanguageResourceModel>> GetCultureLanguagePackAsync(
        Guid? languagePackId = null,
        CultureInfo cultureInfo = null);

    Task<IList<LanguageResourceModel>> GetDefaultLanguagePackResourcesAsync();
}
