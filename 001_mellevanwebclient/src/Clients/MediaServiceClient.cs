/*
 * Loads all media items through the service contract and returns them as a list copied from the
 * response.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Media;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;

namespace mellevan.web.client.Clients;

public class MediaServiceClient : ServiceContractClientBase<IMediaServiceContract>
{
    public async Task<IList<MediaModel>> GetMediaAsync()
    {
        // A null response or null Media yields null, not an empty list.
        var result = (await ServiceContract.GetMedia())?.Media?.ToList()
            ?? null;

        return result;
    }    
}
