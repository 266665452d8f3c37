/*
 * Code-first gRPC contract for contracts. One call takes no filter, and the other limits the
 * result to the given customer ids.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Contracts;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IContractServiceContract
    {
        Task<ContractResponseModel> GetAllAsync();

        Task<ContractResponseModel> GetByCustomerIdsAsync(IList<Guid> customerIds);
    }
}
