/*
 * Thin wrapper over the web user permission service contract. GetAll, Edit and Add pass straight
 * through and return the contract's response models unchanged. GetByWebUserId builds a request
 * from the Guid and returns only the single permission model from the response.
 */
using mellevan.web.shared.contracts.models.WebUserPermissions;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.WebUserPermissions;

namespace mellevan.web.client.Clients;

public class WebUserPermissionServiceClient : ServiceContractClientBase<IWebUserPermissionServiceContract>
{
    public async Task<GetAllWebUserPermissionResponseModel?> GetAllAsync()
    {
        return await ServiceContract.GetAllAsync();
    }
    
    public async Task<WebUserPermissionModel?> GetByWebUserIdAsync(Guid webUserId)
    {
        var request = new GetByWebUserPermissionRequestModel
        {
            WebUserId = webUserId
        };
        
        var response = await ServiceContract.GetByWebUserRequestAsync(request);
        
        // Null when the service returned no response, or a response without a permission model for
        // that user.
        return response?.WebUserPermission;
    }
    
    public async Task<EditWebUserPermissionResponseModel?> EditAsync(EditWebUserPermissionRequestModel editWebUserPermissionRequestModel)
    {
        return await ServiceContract.EditAsync(editWebUserPermissionRequestModel);
    }
    
    public async Task<AddWebUserPermissionResponseModel?> AddAsync(AddWebUserPermissionRequestModel addWebUserPermissionRequestModel)
    {
        return await ServiceContract.AddAsync(addWebUserPermissionRequestModel);
    }
}
