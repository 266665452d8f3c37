/*
 * Fetches customers for a web user through the repository and maps them into CustomerModel items
 * inside a CustomerResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.Customers;
using mellevan.web.shared.contracts.models.Sites;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's customers from CustomerRepository.
    /// </summary>
    public class CustomerService : ICustomerServiceContract
    {
        private readonly ICustomerRepository _customerRepository;
        private readonly IMapper _mapper;

        public CustomerService(ICustomerRepository customerRepository, IMapper mapper) =>
            (_customerRepository, _mapper) = (customerRepository, mapper);

        /// <summary>
        /// WebUserId and CustomerId are passed on unchanged from the request model, and the
        /// repository decides how they narrow the result. A null request model throws
        /// NullReferenceException before any repository call.
        /// </summary>
        public async Task<CustomerResponseModel> GetCustomers(CustomerRequestModel customerRequestModel) =>
            new CustomerResponseModel { Customers = _mapper.Map<List<CustomerModel>>(await _customerRepository.GetAllByWebUserAndIdentifierAsync(customerRequestModel.WebUserId, customerRequestModel.CustomerId)) };
    }
}
