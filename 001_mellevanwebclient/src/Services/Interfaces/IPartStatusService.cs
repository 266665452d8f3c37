/*
 * Declares a part status list fetch and a script-callable PartStatusService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.PartStatuses;

namespace mellevan.web.client.Services.Interfaces
{
	public interface IPartStatusService
	{
		DotNetObjectReference<PartStatusService> CreateDotNetReference();
		Task<IList<PartStatusModel>> GetAsync();
	}
}
