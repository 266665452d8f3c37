/*
 * Code-first gRPC contract whose single parameterless call returns the invoice line types.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.InvoiceLineTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IInvoiceLineTypeServiceContract
    {
        Task<InvoiceLineTypeResponseModel> GetInvoiceLineTypes();
    }
}
