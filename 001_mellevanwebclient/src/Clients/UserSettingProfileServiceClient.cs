/*
 * Stores, reads, replaces and removes per-user settings files through the inherited
 * user-setting-profile contract, addressing each file by web user id, subfolder path and file
 * name. Text is sent as UTF-8 bytes on insert and update and decoded from UTF-8 on read, so a
 * stored string comes back unchanged. Insert, update and delete return only the response's Success
 * flag.
 */
using Microsoft.AspNetCore.Components;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.UserSettingProfile;
using mellevan.web.shared.contracts.Services.Interfaces;

namespace mellevan.web.client.Clients;

public class UserSettingProfileServiceClient : ServiceContractClientBase<IUserSettingProfileServiceContract>
{
    public async Task<bool> InsertAsync(Guid webUserId, string subFolderPath, string fileName, string fileContents)
    {
        // Encoding.UTF8.GetBytes throws ArgumentNullException when fileContents is null. For
        // example, "hi" becomes the two bytes 0x68 0x69.
        var contents = System.Text.Encoding.UTF8.GetBytes(fileContents);

        var requestModel = new AddUserSettingProfileRequestModel
        {
            WebUserId = webUserId,
            SubfolderPath = subFolderPath,
            FileName = fileName,
            FileContents = contents
        };

        return (await ServiceContract.InsertAsync(requestModel)).Success;
    }

    public async Task<string> GetFileContentsAsync(Guid webUserId, string subFolderPath, string fileName)
    {
        var requestModel = new GetUserSettingProfileFileContentsRequestModel
        {
            WebUserId = webUserId,
            SubfolderPath = subFolderPath,
            FileName = fileName
        };

        var response = await ServiceContract.GetFileContentsAsync(requestModel);

        // A null response or null bytes returns null rather than an empty string. Otherwise the
        // bytes are decoded, so 0x68 0x69 returns "hi".
        return response?.FileContents == null ? null : System.Text.Encoding.UTF8.GetString(response?.FileContents);
    }

    public async Task<bool> UpdateAsync(Guid webUserId, string subFolderPath, string fileName, string fileContents)
    {
        // This uses the same UTF-8 encoding as InsertAsync, so GetFileContentsAsync decodes
        // updated files the same way.
        var contents = System.Text.Encoding.UTF8.GetBytes(fileContents);

        var requestModel = new UpdateUserSettingProfileRequestModel
        {
            WebUserId = webUserId,
            SubfolderPath = subFolderPath,
            FileName = fileName,
            FileContents = contents
        };

        return (await ServiceContract.UpdateAsync(requestModel)).Success;
    }

    public async Task<bool> DeleteAsync(Guid webUserId, string subFolderPath, string fileName)
    {
        var requestModel = new DeleteUserSettingProfileRequestModel
        {
            WebUserId = webUserId,
            SubfolderPath = subFolderPath,
            FileName = fileName
        };

        return (await ServiceContract.DeleteAsync(requestModel)).Success;
    }
}
