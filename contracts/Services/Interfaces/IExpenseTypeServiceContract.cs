/*
 * Code-first gRPC contract whose single parameterless call returns the expense types.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.ExpenseTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IExpenseTypeServiceContract
    {
        Task<ExpenseTypeResponseModel> GetExpenseTypes();
    }
}
