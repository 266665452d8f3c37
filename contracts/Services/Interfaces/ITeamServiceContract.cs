/*
 * Code-first gRPC contract with one call that takes a TeamRequestModel and returns a
 * TeamResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Teams;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ITeamServiceContract
    {
        Task<TeamResponseModel> GetAllByWebUserAsync(TeamRequestModel teamRequestModel);
    }
}
