/*
 * Declares a website web user list fetch and a script-callable WebUserService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.WebUser;


namespace mellevan.web.client.Services.Interfaces;

public interface IWebUserService
{
    DotNetObjectReference<WebUserService> CreateDotNetReference();

    Task<IList<WebsiteWebUserModel>> GetWebsiteWebUsersAsync();
}
