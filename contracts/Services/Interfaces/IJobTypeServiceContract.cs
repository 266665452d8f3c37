/*
 * Code-first gRPC contract with one call that returns the job types for a job type request model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobTypeServiceContract
    {
        Task<JobTypeResponseModel> GetJobTypes(JobTypeRequestModel jobTypeRequestModel);
    }
}
