/*
 * Returns the media items from one awaited repository read, mapped by AutoMapper into MediaModel
 * items inside a MediaResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Media;
using mellevan.web.shared.models.Media;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Media from MediaRepository.
    /// </summary>
    public class MediaService : IMediaServiceContract
    {
        private readonly IMediaRepository _mediaRepository;
        private readonly IMapper _mapper;

        public MediaService(IMediaRepository mediaRepository, IMapper mapper) =>
            (_mediaRepository, _mapper) = (mediaRepository, mapper);

        /// <summary>
        /// The method takes no arguments, so every caller gets the same unfiltered list GetAllAsync
        /// yields.
        /// </summary>
        public async Task<MediaResponseModel> GetMedia() =>
            new MediaResponseModel { Media = _mapper.Map<List<MediaModel>>(await _mediaRepository.GetAllAsync()) };
    }
}
