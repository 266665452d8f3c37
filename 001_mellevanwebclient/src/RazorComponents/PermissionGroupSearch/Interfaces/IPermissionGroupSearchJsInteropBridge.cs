/*
 * Permission group search bridge's own type; it adds no members.
 */
using mellevan.web.client.Shared.JsInterop.Interfaces;

namespace mellevan.web.client.RazorComponents.PermissionGroupSearch.Interfaces;

public interface IPermissionGroupSearchJsInteropBridge : IJsInteropBridge
{
}
