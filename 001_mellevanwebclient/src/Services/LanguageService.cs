/*
 * Loads the language pack for the signed-in user's id and culture, both read from the
 * authentication claims, and looks up single resource strings in it, falling back to a marker text
 * when a resource is absent.
 */
using core.extensions.Security;
using core.extensions.Services;
using Microsoft.AspNetCore.Components.Authorization;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Language;

namespace mellevan.web.client.Services;

public class LanguageService : ServiceBase<LanguageService>, ILanguageService
{
	private const string _defaultMissingLanguageStringText = "**MISSING**";

	public LanguageService(
		IServiceProvider serviceProvider,
		ILogger<LanguageService> logger,
		AuthenticationStateProvider authenticationStateProvider)
			: base(serviceProvider, logger, authenticationStateProvider)
	{
	}

	public async Task<IList<LanguageModel>> GetLanguagePackForWebUserCultureAsync()
	{
		try
		{
			var authenticationState = await AuthenticationStateProvider.GetAuthenticationStateAsync();
			var claimsPrincipal = authenticationState.User;

			Guid? webUserId = null;
			string? culture = null;

			// With no principal, both values stay null and are still sent to the language-pack
			// client.
			if (claimsPrincipal is not null)
			{
				webUserId = claimsPrincipal.GetUserId();
				culture = claimsPrincipal.GetCulture();
			}

			using var languagePackClient = await GetServiceContractAsync<LanguagePackServiceClient>();
			return await languagePackClient.GetLanguagePackByWebUserIdCultureInfoAsync(webUserId, culture);
		}
		catch (Exception exception)
		{
			Logger.LogError("Error getting user's language pack: {Message}", exception.Message);
			throw;
		}
	}

	/// <summary>
	/// Each lookup fetches the whole pack again. The first entry whose ResourceName matches
	/// exactly, case-sensitively, wins, and "**MISSING**" is returned when none matches or the
	/// matching value is null.
	/// </summary>
	public async Task<string> GetLanguageString(string resourceName)
	{
		var languageStrings = await GetLanguagePackForWebUserCultureAsync();

		return languageStrings.FirstOrDefault(languageString => languageString.ResourceName == resourceName)?.ResourceValue ?? _defaultMissingLanguageStringText;
	}
}
