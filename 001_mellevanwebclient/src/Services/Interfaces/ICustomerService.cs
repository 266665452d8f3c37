/*
 * Declares a customer list fetch taking an optional customerId string, plus a script-callable
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ICustomerService
{
    DotNetObjectReference<CustomerService> CreateDotNetReference();

    Task<IList<CustomerModel>> GetAllAsync(string customerId = null);
}
