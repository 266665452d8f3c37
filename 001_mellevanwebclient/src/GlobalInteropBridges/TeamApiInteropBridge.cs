using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the Team service so script code can call back
    /// into it.
    /// </summary>
    public class TeamApiInteropBridge : ITeamInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly ITeamService _teamService;

        public TeamApiInteropBridge(ITeamService teamService, IJSRuntime jsRuntime)
        {
            _teamService = teamService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _teamService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.TeamService.setDotNetReference", dotnetReference);
        }
    }
}
