/*
 * Root page routed at "/", reachable only by authorized users; its initialization hook does no
 * work and nothing here reads the injected host environment.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

namespace mellevan.web.client.Pages;

[Authorize]
[Route("/")]
public partial class Index : ComponentBase
{
    [Inject] private IWebAssemblyHostEnvironment _webAssemblyHostEnvironment { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {

    }
}
