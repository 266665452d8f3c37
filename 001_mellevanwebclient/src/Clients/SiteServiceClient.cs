using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class SiteServiceClient : ServiceContractClientBase<ISiteServiceContract>
{
    /// <summary>
    /// Null when the response or its Sites is null; callers must check before enumerating.
    /// </summary>
    public async Task<IList<SiteModel>> GetSitesAsync(SiteGetAllRequestModel requestModel) =>
        (await ServiceContract.GetAllByWebUserAsync(requestModel))?.Sites?.ToList();

    public async Task<IList<SiteModel>> GetCascadingSitesAsync(SiteGetCascadingRequestModel siteGetCascadingRequestModel) =>
        (await ServiceContract.GetCascadingAsync(siteGetCascadingRequestModel))?.Sites?.ToList();
}
