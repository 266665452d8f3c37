/*
 * Declares a job note type list fetch and a script-callable JobNoteTypeService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IJobNoteTypeService
{
    DotNetObjectReference<JobNoteTypeService> CreateDotNetReference();
    Task<IList<JobNoteTypeModel>> GetAsync();
}
