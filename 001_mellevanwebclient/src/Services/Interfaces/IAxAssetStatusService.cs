/*
 * Provides the list of asset statuses and a .NET object reference that JavaScript code can invoke.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.AxAssets.AxAssetStatuses;

namespace mellevan.web.client.Services.Interfaces;

public interface IAxAssetStatusService
{
    public DotNetObjectReference<AxAssetStatusService> CreateDotNetReference();

    Task<IList<AxAssetStatusModel>?> GetAxAssetStatusesAsync();
}
