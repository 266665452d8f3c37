using AutoMapper;
using mellevan.shared.models.blobstorage;

namespace mellevan.web.shared.repository.Profiles
{
    /// <summary>
    /// BlobStorageService.ReserveBlobUris hands the filled request back as the response.
    /// </summary>
    public class BlobReservationModelProfile : Profile
    {
        public BlobReservationModelProfile()
        {
            CreateMap<BlobReservationRequestModel, BlobReservationResponseModel>();
        }
    }
}
