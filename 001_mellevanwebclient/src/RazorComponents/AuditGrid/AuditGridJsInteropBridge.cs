/*
 * Interop bridge tied to the AuditGrid JavaScript module: it gives the module path and the JS
 * runtime to JsInteropBridgeBase and keeps a logger and an audit service, but adds no calls of its
 * own to that module.
 */
using Microsoft.JSInterop;
using mellevan.web.client.RazorComponents.AuditGrid.Interfaces;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.client.Shared.JsInterop;
using Microsoft.Extensions.Logging;

namespace mellevan.web.client.RazorComponents.AuditGrid;

public class AuditGridJsInteropBridge : JsInteropBridgeBase, IAuditGridJsInteropBridge
{
	private ILogger<AuditGridJsInteropBridge> _logger { get; }

	private readonly IQxAuditService _auditService;

	public AuditGridJsInteropBridge(ILogger<AuditGridJsInteropBridge> logger, IJSRuntime jsRuntime, IQxAuditService auditService) :
		base("./RazorComponents/AuditGrid/AuditGrid.razor.js", jsRuntime)
	{
		_logger = logger;
		_auditService = auditService;
	}
}
