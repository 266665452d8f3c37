/*
 * Declares a media list fetch and a script-callable MediaService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Media;

namespace mellevan.web.client.Services.Interfaces;

public interface IMediaService
{
    DotNetObjectReference<MediaService> CreateDotNetReference();
    Task<IList<MediaModel>> GetAsync();
}
