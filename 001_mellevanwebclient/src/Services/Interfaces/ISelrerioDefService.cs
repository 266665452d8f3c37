using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;
namespace mellevan.web.client.Services.Interfaces;

public interface ISelrerioDefService
{
    /// <summary>
    /// Typed to SelrerioDefService, so script callbacks always reach that class.
    /// </summary>
    DotNetObjectReference<SelrerioDefService> CreateDotNetReference();
    Task<IList<SelrerioDefModel>> GetAsync();
}
