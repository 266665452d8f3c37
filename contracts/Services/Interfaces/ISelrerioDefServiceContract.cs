/*
 * Code-first gRPC contract with one parameterless call that returns a SelrerioDefResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.SelrerioDefs;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ISelrerioDefServiceContract
    {
        Task<SelrerioDefResponseModel> GetSelrerioDefs();
    }
}
