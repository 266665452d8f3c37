using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the authentication service (claims and permission roles) so script code can call back
    /// into it.
    /// </summary>
    public class UserPermissionApiInteropBridge : IUserPermissionInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IAuthenticationService _authenticationService;

        public UserPermissionApiInteropBridge(IAuthenticationService authenticationService, IJSRuntime jsRuntime)
        {
            _authenticationService = authenticationService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _authenticationService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.UserPermissionService.setDotNetReference", dotnetReference);
        }
    }
}
