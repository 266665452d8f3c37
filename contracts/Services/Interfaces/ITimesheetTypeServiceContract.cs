/*
 * Code-first gRPC contract whose single parameterless call returns the timesheet types in a
 * TimesheetTypeResponseModel.
 */
using System.Threading.Tasks;
using ProtoBuf.Grpc.Configuration;
using mellevan.web.shared.contracts.models.TimesheetTypes;

namespace mellevan.web.shared.contracts.Services.Interfaces
{
    [Service]
    public interface ITimesheetTypeServiceContract
    {
        Task<TimesheetTypeResponseModel> GetTimesheetTypes();
    }
}
