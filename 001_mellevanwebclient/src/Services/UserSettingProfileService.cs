/*
 * Stores, reads, updates and deletes a signed-in user's settings content, addressed by a subfolder
 * path and a file name, through UserSettingProfileServiceClient. Each of the four JSInvokable
 * methods reads the web user id from the authentication state and resolves the client. It forwards
 * the id with the caller's path and name, plus the contents for writes, and returns the client's
 * result unchanged. No method checks its arguments, so empty or null values reach the client as
 * given.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.Services;

public class UserSettingProfileService : ServiceBase<UserSettingProfileService>, IUserSettingProfileService
{
    public UserSettingProfileService(IServiceProvider serviceProvider, ILogger<UserSettingProfileService> logger, AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider)
    {

    }

    public DotNetObjectReference<UserSettingProfileService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    /// <summary>
    /// Returns the client's bool as is; this class gives it no meaning of its own.
    /// </summary>
    [JSInvokable]
    public async Task<bool> InsertAsync(string subfolderPath, string fileName, string fileContents)
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<UserSettingProfileServiceClient>();

            // webUserId.Value is read without the HasValue check that GetByCurrentWebUserAsync in
            // WebUserPermissionService makes. An absent id therefore ends in the catch block and
            // is rethrown.
            return await serviceContract.InsertAsync(webUserId.Value, subfolderPath, fileName, fileContents);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<string> GetFileContentsAsync(string subfolderPath, string fileName)
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<UserSettingProfileServiceClient>();

            // The contents come back as the client's string; this method does not parse or check
            // them.
            return await serviceContract.GetFileContentsAsync(webUserId.Value, subfolderPath, fileName);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<bool> UpdateAsync(string subfolderPath, string fileName, string fileContents)
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<UserSettingProfileServiceClient>();

            // Update takes the same arguments as Insert, and the caller decides which one applies.
            return await serviceContract.UpdateAsync(webUserId.Value, subfolderPath, fileName, fileContents);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }

    [JSInvokable]
    public async Task<bool> DeleteAsync(string subfolderPath, string fileName)
    {
        try
        {
            var webUserId = await AuthenticationStateProvider.GetWebUserId();

            using var serviceContract = await GetServiceContractAsync<UserSettingProfileServiceClient>();

            return await serviceContract.DeleteAsync(webUserId.Value, subfolderPath, fileName);
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
