/*
 * Code-first gRPC contract with one call that maps a customer request model to a customer response
 * model.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Customers;
using mellevan.web.shared.contracts.models.Sites;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ICustomerServiceContract
    {
        Task<CustomerResponseModel> GetCustomers(CustomerRequestModel customerRequestModel);
    }
}
