/*
 * Returns parts as a nullable list and provides a .NET reference for JavaScript interop.
 */
using mellevan.web.shared.models.AxParts;
using Microsoft.JSInterop;

namespace mellevan.web.client.Services.Interfaces;

public interface IAxPartService
{
    public DotNetObjectReference<AxPartService> CreateDotNetReference();

    public Task<IList<AxPartModel>?> GetAsync();
}
