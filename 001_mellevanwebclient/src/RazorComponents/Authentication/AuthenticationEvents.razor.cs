/*
 * Authorized component whose initialization hook is empty, so creating it has no effect beyond
 * rendering its markup.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;

namespace mellevan.web.client.RazorComponents.Authentication;

[Authorize]
public partial class AuthenticationEvents : ComponentBase
{
    protected override async Task OnInitializedAsync()
    {

    }
}
