/*
 * Code-first gRPC contract with one call that takes a WebUserRequestModel and returns the matching
 * website web users.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.WebUsers;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IWebUserServiceContract
    {
        Task<WebUserResponseModel> GetWebsiteWebUsersByWebUserIdAsync(WebUserRequestModel webUserRequestModel);
    }
}
