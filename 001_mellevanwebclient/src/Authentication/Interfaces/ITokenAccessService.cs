/*
 * Contract for reading, writing and removing JWT strings by token name.
 */
namespace mellevan.web.client.Authentication.Interfaces;

public interface ITokenAccessService
{
    Task<string> GetJwtAsync(string tokenName);
    Task SetJwtAsync(string tokenName, string tokenValue);
    Task RemoveJwtAsync(string tokenName);
}
