/*
 * Returns a web user's forms, either unfiltered or narrowed to a customer and site, mapping the
 * repository rows by AutoMapper into QxFormModel items. Both methods fill the same
 * QxFormResponseModel type. The repository is taken as the concrete QxFormRepository class rather
 * than an interface, so the dependency injection setup must be able to resolve that class itself.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.QxForms;
using mellevan.web.shared.models.QxForms;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's forms, all or by customer and site, from QxFormRepository.
    /// </summary>
    public class QxFormService : IQxFormServiceContract
    {
        private readonly QxFormRepository _qxFormRepository;
        private readonly IMapper _mapper;

        public QxFormService(QxFormRepository qxFormRepository, IMapper mapper) =>
            (_qxFormRepository, _mapper) = (qxFormRepository, mapper);

        public async Task<QxFormResponseModel> GetQxFormByWebUserAsync(QxFormByWebUserRequestModel qxFormByWebUserRequestModel) =>
            new QxFormResponseModel { QxForms = _mapper.Map<List<QxFormModel>>(await _qxFormRepository.GetAllByWebUserAsync(qxFormByWebUserRequestModel.WebUserId)) };

        /// <summary>
        /// WebUserId is passed first, then CustomerId and SiteId, which must keep matching the
        /// repository method's parameter order.
        /// </summary>
        public async Task<QxFormResponseModel> GetQxFormByCustomerSiteWebUserAsync(QxFormByCustomerSiteWebUserRequestModel qxFormByCustomerSiteWebUserRequestModel) =>
            new QxFormResponseModel { QxForms = _mapper.Map<List<QxFormModel>>(await _qxFormRepository.GetAllByCustomerSiteWebUserAsync(qxFormByCustomerSiteWebUserRequestModel.WebUserId, qxFormByCustomerSiteWebUserRequestModel.CustomerId, qxFormByCustomerSiteWebUserRequestModel.SiteId)) };
    }
}
