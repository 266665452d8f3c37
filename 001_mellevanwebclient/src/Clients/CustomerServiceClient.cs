/*
 * Fetches customers matching a request model through the customer service contract and returns
 * them as a list.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.models.Customers;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients
{
    public class CustomerServiceClient : ServiceContractClientBase<ICustomerServiceContract>
    {
        public async Task<IList<CustomerModel>> GetCustomersAsync(CustomerRequestModel customerRequestModel)
        {
            var response = await ServiceContract.GetCustomers(customerRequestModel);
            // ToList builds a new list, so callers can change it without touching the response's
            // collection; a null response or Customers yields null.
            return response?.Customers?.ToList() ?? null!;
        }
    }
}
