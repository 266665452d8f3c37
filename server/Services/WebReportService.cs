/*
 * Returns web reports from the repository's filtered query, mapped by AutoMapper into
 * WebReportModel items inside a WebReportResponseModel.
 */
using AutoMapper;
using mellevan.web.shared.contracts.models.WebReport;
using mellevan.web.shared.models.WebReport;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.server.Services
{
    /// <summary>
    /// Enabled web reports (those for job completion when asked) from WebReportRepository.
    /// </summary>
    public class WebReportService : IWebReportServiceContract
    {
        private readonly IWebReportRepository _webReportRepository;
        private readonly IMapper _mapper;

        public WebReportService(IWebReportRepository webReportRepository, IMapper mapper) =>
            (_webReportRepository, _mapper) = (webReportRepository, mapper);

        /// <summary>
        /// The first argument is fixed at true, so callers cannot change it; only
        /// UseForJobCompletion comes from the request. For example, a request with
        /// UseForJobCompletion false calls the query with (true, false).
        /// </summary>
        public async Task<WebReportResponseModel> GetWebReportsAsync(WebReportRequestModel webReportRequestModel) =>
            new WebReportResponseModel { WebReports = _mapper.Map<List<WebReportModel>>(await _webReportRepository.GetFilteredWebReportsAsync(true, webReportRequestModel.UseForJobCompletion)) };
    }
}
