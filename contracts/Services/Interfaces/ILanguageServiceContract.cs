/*
 * Code-first gRPC contract that returns a language pack for the web user and culture carried in
 * the request model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Language;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ILanguageServiceContract
    {
        Task<LanguageResponseModel> GetLanguagePackByWebUserIdCultureInfoAsync(LanguageRequestModel languageRequestModel);
    }
}
