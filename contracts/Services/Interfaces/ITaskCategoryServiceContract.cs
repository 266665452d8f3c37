/*
 * Code-first gRPC contract whose single parameterless call returns the task categories in a
 * TaskCategoryResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.TaskCategories;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ITaskCategoryServiceContract
    {
        Task<TaskCategoryResponseModel> GetTaskCategories();
    }
}
