/*
 * An empty component that only adds the Authorize attribute to ComponentBase.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

namespace mellevan.web.client.RazorComponents
{
    [Authorize]
    public class RazorComponents : ComponentBase
    {
    }
}
