/*
 * Looks up the website web users linked to a given web user by sending its Guid to the web user
 * service contract; a missing response or collection gives null.
 */
using mellevan.web.shared.contracts.models.WebUsers;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.WebUser;

namespace mellevan.web.client.Clients;

public class WebUserServiceClient : ServiceContractClientBase<IWebUserServiceContract>
{
    public async Task<IList<WebsiteWebUserModel>?> GetWebsiteWebUsersAsync(Guid webUserId)
    {
        var request = new WebUserRequestModel() {WebUserId = webUserId};
        
        var response = await ServiceContract.GetWebsiteWebUsersByWebUserIdAsync(request);
        
        return response?.WebUsers?.ToList();
    }
}
