using core.extensions.Security;
using LinqToDB;
using mellevan.stubs.database;
using mellevan.stubs.signin;
using mellevan.web.server.Services;
using mellevan.web.shared.contracts.profiles;
using mellevan.web.shared.models.Configuration;
using mellevan.web.shared.models.Settings;
using mellevan.web.shared.repository.DataConnections;
using mellevan.web.shared.repository.UnitOfWork.Interfaces;
using onpoint.net.framework.services.interfaces;
using ProtoBuf.Grpc.Server;

var builder = WebApplication.CreateBuilder(args);
var services = builder.Services;
// The client's files from its build output, in every environment.
builder.WebHost.UseStaticWebAssets();

services.Configure<ConnectionStringsModel>(builder.Configuration.GetSection("ConnectionStrings"));
services.Configure<ServerApplicationSettingsModel>(builder.Configuration.GetSection("ServerApplicationSettings"));
// A relative language pack root is beside the program.
services.PostConfigure<ServerApplicationSettingsModel>(settings => settings.LanguagePackSettings.LanguagePackRootUri =
    Path.Combine(AppContext.BaseDirectory, settings.LanguagePackSettings.LanguagePackRootUri));
services.AddSignInStandIn(builder.Configuration.GetSection("SignInStandIn"));
services.AddHttpContextAccessor();
services.AddAutoMapper(typeof(ModelProfileBase).Assembly, typeof(WebAppDataConnection).Assembly);

// One connection per request serves every connection interface of 005 (both generations).
services.AddSingleton(new DataOptions<WebAppDataConnection>(SqlServerStandIn.Options(builder.Configuration.GetConnectionString("mprodb"))));
services.AddScoped<WebAppDataConnection>();
foreach (var contract in typeof(WebAppDataConnection).GetInterfaces().Where(contract => contract.Assembly == typeof(WebAppDataConnection).Assembly))
    services.AddScoped(contract, provider => provider.GetRequiredService<WebAppDataConnection>());
// 005's repositories, managers, units of work and services, and the framework's event service: each class as itself and under its own interfaces.
var assemblies = new[] { typeof(WebAppDataConnection).Assembly, typeof(IOnPointEventService).Assembly };
foreach (var type in assemblies.SelectMany(assembly => assembly.GetExportedTypes())
             .Where(type => type.IsClass && !type.IsAbstract && !type.IsGenericTypeDefinition
                            && new[] { "Repository", "Manager", "UnitOfWork", "Service" }.Any(type.Name.EndsWith)))
{
    services.AddScoped(type);
    foreach (var contract in type.GetInterfaces().Where(contract => assemblies.Contains(contract.Assembly)))
        services.AddScoped(contract, type);
}

// The signed-in web user of the call, for the contract implementations.
services.AddScoped<CurrentWebUser>();
services.AddCodeFirstGrpc();

var app = builder.Build();

// The client's files, from the same origin.
app.UseBlazorFrameworkFiles();
app.UseStaticFiles();
app.UseAuthentication();
app.UseAuthorization();
app.UseGrpcWeb(new GrpcWebOptions { DefaultEnabled = true });
app.MapSignInStandIn();

// The contract implementations, each behind sign-in.
foreach (var type in typeof(Program).Assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract
             && type.GetInterfaces().Any(contract => contract.Namespace == "mellevan.web.shared.contracts.Services.Interfaces")))
    ((GrpcServiceEndpointConventionBuilder)typeof(GrpcEndpointRouteBuilderExtensions).GetMethod(nameof(GrpcEndpointRouteBuilderExtensions.MapGrpcService), new[] { typeof(IEndpointRouteBuilder) })!
        .MakeGenericMethod(type).Invoke(null, new object[] { app })!).RequireAuthorization();

// The roles of the signed-in web user (the client's UserPermissionClient).
app.MapGet("api/UserPermission", async (HttpContext context, IGetUserPermissionsUnitOfWork getUserPermissionsUnitOfWork) =>
    await getUserPermissionsUnitOfWork.GetAllUserPermissionsAsync(context.User.GetUserId().Value)).RequireAuthorization();

app.MapFallbackToFile("index.html");

app.Run();

public partial class Program;
