/*
 * Code-first gRPC contract with two form lookups, one from a web user request and one from a
 * customer-site-web-user request, both returning QxFormResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.QxForms;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IQxFormServiceContract
    {
        Task<QxFormResponseModel> GetQxFormByWebUserAsync(QxFormByWebUserRequestModel qxFormByWebUserRequestModel);

        Task<QxFormResponseModel> GetQxFormByCustomerSiteWebUserAsync(QxFormByCustomerSiteWebUserRequestModel qxFormByCustomerSiteWebUserRequestModel);
    }
}
