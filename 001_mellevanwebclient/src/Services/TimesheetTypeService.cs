/*
 * Returns the timesheet types from TimesheetTypeServiceClient with no user context. Script code
 * reaches it only through GetAsync, using the reference that CreateDotNetReference creates.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services;

public class TimesheetTypeService : ServiceBase<TimesheetTypeService>, ITimesheetTypeService
{
    public TimesheetTypeService(IServiceProvider serviceProvider, ILogger<TimesheetTypeService> logger) : base(serviceProvider, logger)
    {

    }

    public DotNetObjectReference<TimesheetTypeService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<TimesheetTypeModel>> GetAsync()
    {
        try
        {
            // The client is disposed on exit, and failures are logged by message only and rethrown
            // unchanged to the caller.
            using var serviceContract = await GetServiceContractAsync<TimesheetTypeServiceClient>();
            return await serviceContract.GetTimesheetTypesAsync();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
