/*
 * Code-first gRPC contract for SLA lookups: one call takes no filter, the other takes a list of
 * contract ids, and both return SlaResponseModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.Slas;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ISlaServiceContract
    {
        Task<SlaResponseModel> GetAllAsync();

        Task<SlaResponseModel> GetByContractIdsAsync(IList<Guid> contractIds);
    }
}
