/*
 * Contract for a bridge that registers itself through one asynchronous call.
 */
namespace mellevan.web.client.GlobalInteropBridges.Interfaces;

public interface IApiInteropBridge
{
    Task RegisterAsync();
}
