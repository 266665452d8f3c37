/*
 * Code-first gRPC contract whose single parameterless call returns the job statuses.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobStatuses;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobStatusServiceContract
    {
        Task<JobStatusResponseModel> GetJobStatuses();
    }
}
