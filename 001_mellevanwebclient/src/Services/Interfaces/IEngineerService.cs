/*
 * Declares an engineer list fetch taking an optional engineerId string, plus a script-callable
 * reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IEngineerService
{
    DotNetObjectReference<EngineerService> CreateDotNetReference();

    Task<IList<EngineerModel>> GetAsync(string engineerId = null);
}
