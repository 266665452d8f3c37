/*
 * Fetches language entries for a user and culture through the service contract and returns them as
 * a list.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Utilities.Attributes;
using mellevan.web.shared.contracts.models.Language;
using mellevan.web.shared.contracts.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace mellevan.web.client.Clients;

public class LanguagePackServiceClient : ServiceContractClientBase<ILanguageServiceContract>
{
    public async Task<IList<LanguageModel>> GetLanguagePackByWebUserIdCultureInfoAsync(
        Guid? webUserId, string culture)
    {
        // WebUserId may be null and is passed through unchanged.
        var requestModel = new LanguageRequestModel
        {
            WebUserId = webUserId,
            Culture = culture,
        };

        // A null response or null LanguageItems yields an empty list, so callers never get null
        // from this method.
        var result = (await ServiceContract.GetLanguagePackByWebUserIdCultureInfoAsync(requestModel))
            ?.LanguageItems?.ToList() ?? new List<LanguageModel>();
        return result;
    }
}
