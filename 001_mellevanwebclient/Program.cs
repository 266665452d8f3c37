/*
 * Boots the Blazor WebAssembly client. It mounts App and HeadOutlet, points the shared HttpClient
 * and the contract clients at the host that served the app, registers each concrete contract
 * client and the app's service groups, and then runs the host.
 */
using mellevan.web.client;
using mellevan.web.client.Authentication;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.Configuration;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

// Calls go to the host that served the app: bff/user, api/UserPermission and the gRPC-Web contracts.
ServiceContractClientBase.HostBaseUri = builder.HostEnvironment.BaseAddress;
// A single HttpClient serves the whole app, and every request it sends passes through
// AntiforgeryHandler before the platform handler.
builder.Services.AddSingleton(_ => new HttpClient(new AntiforgeryHandler { InnerHandler = new HttpClientHandler() })
{
    BaseAddress = new Uri(builder.HostEnvironment.BaseAddress)
});
// Reflection registers each non-abstract ServiceContractClientBase subclass in this assembly, so a
// new client needs no manual registration. Because they are transient, each resolve builds a new
// gRPC-Web channel.
foreach (var clientType in typeof(Program).Assembly.GetTypes().Where(type => !type.IsAbstract && type.IsSubclassOf(typeof(ServiceContractClientBase))))
{
    builder.Services.AddTransient(clientType);
}

builder.Services.AddAuthorizationCore();
builder.Services.AddCascadingAuthenticationState();
builder.Services
    .AddAuthenticationServices()
    .AddUtilityServices()
    .AddBusinessServices()
    .AddGlobalJsInteropBridges()
    .AddJsInteropBridgeClasses()
    .AddHttpClientServices()
    .AddGrpcServices();

await builder.Build().RunAsync();
