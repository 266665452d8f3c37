using mellevan.web.shared.models.Jobs;
using Microsoft.AspNetCore.Components;

namespace mellevan.web.client.RazorComponents;

/// <summary>
/// A page component's custom event whose detail is a string (roottemplatechange).
/// </summary>
public class StencilEventArgs : EventArgs
{
    public string detail { get; set; }
}

/// <summary>
/// jobadded and jobupdated: the detail is the list of job patch operations.
/// </summary>
public class StencilJobPatchOperationEventArgs : EventArgs
{
    public IList<JobPatchOperationModel> detail { get; set; }
}

/// <summary>
/// jobdeleted: the detail is the id of the job to delete.
/// </summary>
public class StencilDeleteOperationEventArgs : EventArgs
{
    public Guid detail { get; set; }
}

/// <summary>
/// Lets components bind @onjobadded, @onjobupdated, @onjobdeleted and @onroottemplatechange; the browser side
/// registers the same names with Blazor.registerCustomEventType (wwwroot/index.html).
/// </summary>
[EventHandler("onjobadded", typeof(StencilJobPatchOperationEventArgs), enableStopPropagation: true, enablePreventDefault: true)]
[EventHandler("onjobupdated", typeof(StencilJobPatchOperationEventArgs), enableStopPropagation: true, enablePreventDefault: true)]
[EventHandler("onjobdeleted", typeof(StencilDeleteOperationEventArgs), enableStopPropagation: true, enablePreventDefault: true)]
[EventHandler("onroottemplatechange", typeof(StencilEventArgs), enableStopPropagation: true, enablePreventDefault: true)]
public static class EventHandlers
{
}
