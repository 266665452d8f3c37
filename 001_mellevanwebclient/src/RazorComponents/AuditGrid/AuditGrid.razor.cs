/*
 * Authorized component that, once its first render has finished, registers the audit interop
 * bridge.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using mellevan.web.client.GlobalInteropBridges.Interfaces;

namespace mellevan.web.client.RazorComponents.AuditGrid;

[Authorize]
public partial class AuditGrid : ComponentBase
{
	[Inject] private IQxAuditInteropBridge _auditJsInteropBridge { get; set; } = null!;

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		// The firstRender check limits registration to one run per component instance, even when
		// the component renders again later.
		if (firstRender)
		{
			await _auditJsInteropBridge.RegisterAsync();
		}
	}
}
