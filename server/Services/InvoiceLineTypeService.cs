/*
 * Returns the invoice line types from one awaited repository read, mapped by AutoMapper into
 * InvoiceLineTypeModel items inside an InvoiceLineTypeResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.InvoiceLineTypes;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Invoice line types from InvoiceLineTypeRepository.
    /// </summary>
    public class InvoiceLineTypeService : IInvoiceLineTypeServiceContract
    {
        private readonly IInvoiceLineTypeRepository _invoiceLineTypeRepository;
        private readonly IMapper _mapper;

        public InvoiceLineTypeService(IInvoiceLineTypeRepository invoiceLineTypeRepository, IMapper mapper) =>
            (_invoiceLineTypeRepository, _mapper) = (invoiceLineTypeRepository, mapper);

        /// <summary>
        /// With no parameters, there is nothing to filter by; callers all receive the same list
        /// GetAllAsync returns, mapped one to one.
        /// </summary>
        public async Task<InvoiceLineTypeResponseModel> GetInvoiceLineTypes() =>
            new InvoiceLineTypeResponseModel { InvoiceLineTypes = _mapper.Map<List<InvoiceLineTypeModel>>(await _invoiceLineTypeRepository.GetAllAsync()) };
    }
}
