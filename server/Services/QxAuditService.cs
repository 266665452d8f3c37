/*
 * Serves four audit lists for one web user over a start and end date: all audits, job audits,
 * asset audits and ad-hoc audits. Each method passes the request's WebUserId, StartDate and
 * EndDate to its own repository query. It then maps the rows by AutoMapper into its own model type
 * inside its own response type. The methods share only the repository and mapper, so they can be
 * called in any order.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.QxAudits;
using mellevan.web.shared.models.QxAudits;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// The web user's audits in a date range (all, job, asset and ad-hoc) from QxAuditRepository.
    /// </summary>
    public class QxAuditService : IQxAuditServiceContract
    {
        private readonly IQxAuditRepository _qxAuditRepository;
        private readonly IMapper _mapper;

        public QxAuditService(IQxAuditRepository qxAuditRepository, IMapper mapper) =>
            (_qxAuditRepository, _mapper) = (qxAuditRepository, mapper);

        /// <summary>
        /// The general list maps to QxAuditModel, while the three narrower lists below map to
        /// AuditJobModel, AuditAssetModel and AdHocAuditModel. How the date bounds are applied is
        /// left to the repository.
        /// </summary>
        public async Task<QxAuditResponseModel> GetAllByWebUserAsync(QxAuditRequestModel qxAuditRequestModel) =>
            new QxAuditResponseModel { QxAudits = _mapper.Map<List<QxAuditModel>>(await _qxAuditRepository.GetAuditsByStartDateEndDateAsync(qxAuditRequestModel.WebUserId, qxAuditRequestModel.StartDate, qxAuditRequestModel.EndDate)) };

        public async Task<JobAuditResponseModel> GetJobAuditsByWebUserAsync(JobAuditRequestModel jobAuditRequestModel) =>
            new JobAuditResponseModel { JobAudits = _mapper.Map<List<AuditJobModel>>(await _qxAuditRepository.GetJobAuditsByStartDateEndDateAsync(jobAuditRequestModel.WebUserId, jobAuditRequestModel.StartDate, jobAuditRequestModel.EndDate)) };

        public async Task<AssetAuditResponseModel> GetAssetAuditsByWebUserAsync(AssetAuditRequestModel assetAuditRequestModel) =>
            new AssetAuditResponseModel { AssetAudits = _mapper.Map<List<AuditAssetModel>>(await _qxAuditRepository.GetAssetAuditsByStartDateEndDateAsync(assetAuditRequestModel.WebUserId, assetAuditRequestModel.StartDate, assetAuditRequestModel.EndDate)) };

        public async Task<AdHocAuditResponseModel> GetAdHocAuditsByWebUserAsync(AdHocAuditRequestModel adHocAuditRequestModel) =>
            new AdHocAuditResponseModel { AdHocAudits = _mapper.Map<List<AdHocAuditModel>>(await _qxAuditRepository.GetAdHocAuditsByStartDateEndDateAsync(adHocAuditRequestModel.WebUserId, adHocAuditRequestModel.StartDate, adHocAuditRequestModel.EndDate)) };
    }
}
