/*
 * Shares the service provider, logger and optional authentication provider among the client-side
 * services and resolves the typed clients they call.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;

using mellevan.web.client.Extensions.Authentication;

namespace mellevan.web.client.Services;

public abstract class ServiceBase<TService> where TService: class
{
    private IServiceProvider _serviceProvider;

    protected AuthenticationStateProvider AuthenticationStateProvider { get; private set; }

    protected ILogger<TService> Logger { get; private set; }

    /// <summary>
    /// The authentication provider defaults to null, so a subclass that reads it must pass one in.
    /// </summary>
    public ServiceBase(IServiceProvider serviceProvider, ILogger<TService> logger, AuthenticationStateProvider authenticationStateProvider = null)
    {
        _serviceProvider = serviceProvider;
        Logger = logger;
        AuthenticationStateProvider = authenticationStateProvider;
    }

    /// <summary>
    /// Resolves TServiceContract from the provider on every call, without caching it.
    /// </summary>
    protected async Task<TServiceContract> GetServiceContractAsync<TServiceContract>()
    {
        return _serviceProvider.GetService<TServiceContract>();
    }
}
