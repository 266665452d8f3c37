/*
 * Code-first gRPC contract whose single parameterless call returns the media.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Media;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IMediaServiceContract
    {
        Task<MediaResponseModel> GetMedia();
    }
}
