/*
 * Passes the service provider, logger and authentication state provider to ServiceBase and
 * declares IPdaUserService, but adds no members of its own.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Services.Interfaces;

namespace mellevan.web.client.Services;

public class PdaUserService : ServiceBase<PdaUserService>, IPdaUserService
{
    public PdaUserService(IServiceProvider serviceProvider, ILogger<PdaUserService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }
}
