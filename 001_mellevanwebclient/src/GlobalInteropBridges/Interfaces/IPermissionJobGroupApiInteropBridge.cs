/*
 * Empty interface that adds no members to IApiInteropBridge; only its type differs.
 */
namespace mellevan.web.client.GlobalInteropBridges.Interfaces;

public interface IPermissionJobGroupApiInteropBridge : IApiInteropBridge
{
}
