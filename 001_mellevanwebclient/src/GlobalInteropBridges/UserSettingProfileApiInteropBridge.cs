using Microsoft.JSInterop;
using mellevan.web.client.GlobalInteropBridges.Interfaces;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.GlobalInteropBridges
{
    /// <summary>
    /// Hands the page scripts a .NET reference to the UserSettingProfile service so script code can call back
    /// into it.
    /// </summary>
    public class UserSettingProfileApiInteropBridge : IUserSettingProfileInteropBridge
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly IUserSettingProfileService _userSettingProfileService;

        public UserSettingProfileApiInteropBridge(IUserSettingProfileService userSettingProfileService, IJSRuntime jsRuntime)
        {
            _userSettingProfileService = userSettingProfileService;
            _jsRuntime = jsRuntime;
        }

        public async Task RegisterAsync()
        {
            var dotnetReference = _userSettingProfileService.CreateDotNetReference();
            await _jsRuntime.InvokeVoidAsync("Selrerio.ApiService.UserSettingProfileService.setDotNetReference", dotnetReference);
        }
    }
}
