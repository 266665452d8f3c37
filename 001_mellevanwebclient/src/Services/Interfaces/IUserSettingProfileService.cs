/*
 * Declares insert, read, update and delete of a named file's string contents under a sub-folder
 * path; writes report success as a bool.
 */
using Microsoft.JSInterop;

namespace mellevan.web.client.Services.Interfaces;

public interface IUserSettingProfileService
{
    DotNetObjectReference<UserSettingProfileService> CreateDotNetReference();
    Task<bool> InsertAsync(string subFolderPath, string fileName, string fileContents);
    Task<string> GetFileContentsAsync(string subFolderPath, string fileName);
    Task<bool> UpdateAsync(string subFolderPath, string fileName, string fileContents);
    Task<bool> DeleteAsync(string subFolderPath, string fileName);
}
