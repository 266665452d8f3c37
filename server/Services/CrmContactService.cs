/*
 * Loads the CRM contacts that the repository's GetAllAsync yields and maps them through AutoMapper
 * into CrmContactModel items inside a CrmContactResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.CRMContacts;
using mellevan.web.shared.models.CRMContacts;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// CRM contacts from CrmContactRepository.
    /// </summary>
    public class CrmContactService : ICrmContactServiceContract
    {
        private readonly ICrmContactRepository _crmContactRepository;
        private readonly IMapper _mapper;

        public CrmContactService(ICrmContactRepository crmContactRepository, IMapper mapper) =>
            (_crmContactRepository, _mapper) = (crmContactRepository, mapper);

        /// <summary>
        /// No filtering, paging or user scoping happens here; the response holds whatever list the
        /// repository read returns, mapped item by item.
        /// </summary>
        public async Task<CrmContactResponseModel> GetCrmContacts() =>
            new CrmContactResponseModel { CrmContacts = _mapper.Map<List<CrmContactModel>>(await _crmContactRepository.GetAllAsync()) };
    }
}
