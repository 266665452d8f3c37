/*
 * Keeps named JWTs in the browser's localStorage through JavaScript interop, using the token name
 * as the storage key for getItem, setItem and removeItem.
 */
using mellevan.web.client.Authentication.Interfaces;
using Microsoft.JSInterop;

namespace mellevan.web.client.Authentication;

public class TokenAccessService : ITokenAccessService
{
    private readonly IJSRuntime _jsRuntime;
 
    public TokenAccessService(IJSRuntime jSRuntime)
    {
        _jsRuntime = jSRuntime;
    }
 
    /// <summary>
    /// For a key that was never set, getItem returns null, so this can return null.
    /// </summary>
    public async Task<string> GetJwtAsync(string tokenName) => 
        await _jsRuntime.InvokeAsync<string>("localStorage.getItem", tokenName);

    public async Task SetJwtAsync(string tokenName, string tokenValue) =>
        await _jsRuntime.InvokeVoidAsync("localStorage.setItem", tokenName, tokenValue);
    
    public async Task RemoveJwtAsync(string tokenName) =>
        await _jsRuntime.InvokeAsync<string>("localStorage.removeItem", tokenName);
}
