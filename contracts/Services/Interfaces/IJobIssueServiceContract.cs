/*
 * Code-first gRPC contract whose single parameterless call returns the job issues.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobIssues;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobIssueServiceContract
    {
        Task<JobIssueResponseModel> GetJobIssues();
    }
}
