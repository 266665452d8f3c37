/*
 * Web user permission grid bridge's own type; it adds no members.
 */
using mellevan.web.client.Shared.JsInterop.Interfaces;

namespace mellevan.web.client.RazorComponents.WebUserPermission.Interfaces;

public interface IWebUserPermissionGridJsInteropBridge : IJsInteropBridge
{
}
