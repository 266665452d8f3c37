/*
 * Code-first gRPC contract whose single parameterless call returns the job note types.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.JobNoteTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface IJobNoteTypeServiceContract
    {
        Task<JobNoteTypeResponseModel> GetJobNoteTypes();
    }
}
