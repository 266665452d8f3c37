/*
 * Code-first gRPC contract whose single call takes no argument and returns the Qx question types
 * in a response model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.QxQuestionTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IQxQuestionTypeServiceContract
    {
        Task<QxQuestionTypeResponseModel> GetQxQuestionTypesAsync();
    }
}
