/*
 * Code-first gRPC contract with one call that takes a WebReportRequestModel and returns a
 * WebReportResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.WebReport;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IWebReportServiceContract
    {
        Task<WebReportResponseModel> GetWebReportsAsync(WebReportRequestModel webReportRequestModel);
    }
}
