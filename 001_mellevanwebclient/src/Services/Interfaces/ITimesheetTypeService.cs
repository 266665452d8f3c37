/*
 * Declares a timesheet type list fetch and a script-callable TimesheetTypeService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface ITimesheetTypeService
{
    DotNetObjectReference<TimesheetTypeService> CreateDotNetReference();
    Task<IList<TimesheetTypeModel>> GetAsync();
}
