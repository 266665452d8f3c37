/*
 * Reads timesheet types from the inherited contract and copies them into a new list, or returns
 * null if the response or collection is null.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class TimesheetTypeServiceClient : ServiceContractClientBase<ITimesheetTypeServiceContract>
{
    public async Task<IList<TimesheetTypeModel>> GetTimesheetTypesAsync() =>
        (await ServiceContract.GetTimesheetTypes())?.TimesheetTypes?.ToList();
}
