/*
 * Code-first gRPC contract whose single parameterless call returns the CRM contacts.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.CRMContacts;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ICrmContactServiceContract
    {
        Task<CrmContactResponseModel> GetCrmContacts();
    }
}
