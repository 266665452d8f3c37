/*
 * Code-first gRPC contract whose single parameterless call returns the job areas.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobAreas;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobAreaServiceContract
    {
        Task<JobAreaResponseModel> GetJobAreas();
    }
}
