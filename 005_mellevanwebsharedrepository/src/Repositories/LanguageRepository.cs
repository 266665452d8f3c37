/*
 * Serves localized text to the web app from two sources: database rows of globalization resources,
 * and JSON language-pack files on disk. Database lookups either pick one resource with a
 * culture-neutral fallback or work out which language pack applies to a web user. File lookups
 * build a path under the configured root from a culture name or the configured default file name.
 * They then pass it to GetLanguagePackResourcesFromFileAsync, which flattens the JSON into
 * name/value models.
 */
using AutoMapper;
using LinqToDB;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using Newtonsoft.Json.Linq;
using System.Globalization;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using mellevan.web.shared.repository.Repositories.Interfaces;
using resourceModels = mellevan.web.shared.resources.Models;

namespace mellevan.web.shared.repository.Repositories;

/// <summary>
/// One set of methods satisfies both ILanguageRepository interfaces, the repository one and the
/// resources one.
/// </summary>
public class LanguageRepository : BaseAppRepository<AspnetGlobalizationResources>, ILanguageRepository, mellevan.web.shared.resources.Repositories.Interfaces.ILanguageRepository
{
    #region PROPERTIES
    /// <summary>
    /// Supplies the language-pack root folder and default file name; the settings are read through
    /// Value at each call rather than cached.
    /// </summary>
    private IOptions<ServerApplicationSettingsModel> _serverApplicationSettingsModel;
    /// <summary>
    /// Maps LanguagePackResource entities to LanguageResourceModel in
    /// GetLanguagePackResourcesByWebUserIdAsync.
    /// </summary>
    private IMapper _mapper;
    #endregion PROPERTIES

    #region CONSTRUCTORS
    public LanguageRepository(IOptions<ServerApplicationSettingsModel> serverApplicationSettingsModel, IAppDataConnection appDataConnection, IMapper mapper)
        : base(appDataConnection)
    {
        this._serverApplicationSettingsModel = serverApplicationSettingsModel;
        this._mapper = mapper;
    }
    #endregion CONSTRUCTORS

    public async Task<resourceModels.LanguageResourceModel> GetByResourceNameAsync(string resourceName, CultureInfo cultureInfo)
    {
        var cultureCode = cultureInfo.Name;
        // Matches the exact culture or the neutral row with an empty CultureName. Sorting
        // descending puts a row such as "de-DE" before "", because the empty string sorts first in
        // ascending order. So the culture-specific value wins and the neutral row is the fallback.
        var singleResource = await this._appDataConnection.AspnetGlobalizationResources
                                .Where(resource => resource.ResourceName == resourceName && (resource.CultureName == string.Empty || resource.CultureName == cultureCode))
                                .OrderByDescending(resource => resource.CultureName)
                                .FirstOrDefaultAsync();

        // Null means neither a culture-specific nor a neutral row exists for the name.
        if (singleResource == null)
        {
            return null;
        }
        else
        {
            return new resourceModels.LanguageResourceModel
            {
                Platform = singleResource.ResourceObject,
                ResourceName = singleResource.ResourceName,
                ResourceValue = singleResource.ResourceValue
            };
        }
    }

    /// <summary>
    /// Gets all language pack resources by the current web user.
    /// </summary>
    /// <param name="webUserId">The web user identifier.</param>
    /// <returns>List of language pack resources for the web user.</returns>
    public async Task<IList<resourceModels.LanguageResourceModel>> GetLanguagePackResourcesByWebUserIdAsync(Guid webUserId)
    {
        // Eager-loads the user's pack and its resources in one query, so reading them later needs
        // no further database access.
        var webUser = await (this._appDataConnection as IAuthenticationDataConnection).WebUsers.LoadWith(webUser => webUser.LanguagePack.LanguagePackResources).FirstOrDefaultAsync(webUser => webUser.WebUserID == webUserId);

        // An unknown user gets an empty list, not null.
        if (webUser == null)
        {
            return new List<resourceModels.LanguageResourceModel>();
        }

        IList<LanguagePackResource> languagePackResources = null;
        // A user with no chosen pack gets the resources of every pack flagged as default for the
        // user's culture, combined into one list.
        if (webUser.LanguagePackID == null)
        {
            languagePackResources = await this._appDataConnection.LanguagePacks.Where(languagePack => languagePack.IsCultureDefault && languagePack.Culture == webUser.Culture).SelectMany(languagePack => languagePack.LanguagePackResources).ToListAsync();
        }
        else
        {
            languagePackResources = webUser.LanguagePack.LanguagePackResources.ToList();
        }

        var response = this._mapper.Map<IList<resourceModels.LanguageResourceModel>>(languagePackResources);

        return response;
    }

    public async Task<IList<resourceModels.LanguageResourceModel>> GetCultureLanguagePackByWebUserIdCultureInfoAsync(Guid? webUserId, CultureInfo cultureInfo = null)
    {
        Guid? languagePackId = null;
        if (webUserId != null)
        {
            // Yields null both when the user does not exist and when the user has no pack; either
            // way resolution falls back to cultureInfo.
            languagePackId = await (this._appDataConnection as IAuthenticationDataConnection).WebUsers
                .Where(webUser => webUser.WebUserID == webUserId)
                .Select(webUser => webUser.LanguagePackID)
                .FirstOrDefaultAsync();            
        }

        return await GetCultureLanguagePackAsync(languagePackId, cultureInfo);
    }

    public async Task<IList<resourceModels.LanguageResourceModel>> GetCultureLanguagePackAsync(Guid? languagePackId = null, CultureInfo cultureInfo = null)
    {
        string cultureName = null;
        // A pack id takes precedence over cultureInfo. Without a pack id, a culture is required,
        // or the result is null.
        if(languagePackId != null)
        {
            cultureName = await this._appDataConnection.LanguagePacks
                .Where(languagePack => languagePack.LanguagePackID == languagePackId).Select(languagePack => languagePack.Culture)
                .FirstOrDefaultAsync();
        }
        else if(cultureInfo == null)
        {
            return null;
        }

        // Covers a pack id that matched no row or has a blank culture: cultureInfo is then used
        // instead, and null is returned if it is also missing.
        if (string.IsNullOrWhiteSpace(cultureName))
        {
            if (cultureInfo == null)
            {
                return null;
            }

            cultureName = cultureInfo.Name;
        }

        // With root "packs" and culture "de-DE", this reads "packs/de-DE/mellevan-web.json".
        var languagePackFilePath = Path.Combine(this._serverApplicationSettingsModel.Value.LanguagePackSettings.LanguagePackRootUri, cultureName + @"/mellevan-web.json");
        return await GetLanguagePackResourcesFromFileAsync(languagePackFilePath);
    }

    public virtual async System.Threading.Tasks.Task<IList<resourceModels.LanguageResourceModel>> GetDefaultLanguagePackResourcesAsync()
    {
        // Returns null rather than throwing when the settings section is absent.
        if (!this.AreLanguagePackSettingsAvailable())
        {
            return null;
        }

        // Combines the root with the configured default file name instead of a culture folder.
        var languagePackFilePath = Path.Combine(this._serverApplicationSettingsModel.Value.LanguagePackSettings.LanguagePackRootUri, this._serverApplicationSettingsModel.Value.LanguagePackSettings.DefaultLanguagePackFileName);

        return await GetLanguagePackResourcesFromFileAsync(languagePackFilePath);
    }

    public virtual bool AreLanguagePackSettingsAvailable()
    {
        if (this._serverApplicationSettingsModel == null || this._serverApplicationSettingsModel.Value == null || this._serverApplicationSettingsModel.Value.LanguagePackSettings == null)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Provides a list of all language pack resources at the provided file path
    /// </summary>
    /// <param name="filePath">A file path for the JSON language pack.</param>
    /// <returns>A list of LanguagePackResource or null</returns>
    public virtual async Task<IList<resourceModels.LanguageResourceModel>> GetLanguagePackResourcesFromFileAsync(string filePath)
    {
        // Blank or whitespace paths throw, while a well-formed path to a missing file yields an
        // empty list.
        if(string.IsNullOrWhiteSpace(filePath))
        {
            throw new ArgumentNullException(nameof(filePath));
        }

        if(!System.IO.File.Exists(filePath))
        {
            return new List<resourceModels.LanguageResourceModel>();
        }

        var languagePackJson = System.IO.File.ReadAllText(filePath);

        // Every leaf value becomes one resource named by its JSON path. For example,
        // {"Buttons":{"Save":"Speichern"}} yields ResourceName "Buttons.Save" with value
        // "Speichern", and array items get paths such as "items[0]". Invariant culture keeps
        // numbers and dates formatted the same on every server.
        var values = JObject.Parse(languagePackJson)
            .Descendants()
            .OfType<JValue>()
            .ToDictionary(jv => jv.Path, jv => jv.ToString(CultureInfo.InvariantCulture))
            .Select(item => new resourceModels.LanguageResourceModel
            {
                Platform = "selrerio",
                ResourceName = item.Key,
                ResourceValue = item.Value
            });
            
        return values.ToList();
    }
}
