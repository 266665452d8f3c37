/*
 * Code-first gRPC contract whose single parameterless call returns the job categories.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobCategories;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobCategoryServiceContract
    {
        Task<JobCategoryResponseModel> GetJobCategories();
    }
}
