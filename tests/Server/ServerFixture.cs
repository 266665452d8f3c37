using System.Net;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.Mvc.Testing.Handlers;
using ProtoBuf.Grpc.Client;

using Xunit;

namespace mellevan.tests.Server;

/// <summary>
/// The server as Program joins it, on the seeded stand-in database, with the seed's web user signed in
/// through bff/login; contracts are called over gRPC-Web with that session's cookie.
/// </summary>
public sealed class ServerFixture : IDisposable
{
    public WebApplicationFactory<Program> Factory { get; }

    public CookieContainer Cookies { get; } = new();

    public HttpClient Http { get; }

    private readonly GrpcChannel _channel;

    public ServerFixture()
    {
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:mprodb", TestDatabase.ConnectionString));
        Http = Factory.CreateDefaultClient(new CookieContainerHandler(Cookies));
        Http.GetAsync("bff/login").GetAwaiter().GetResult();
        _channel = GrpcChannel.ForAddress(Factory.Server.BaseAddress, new GrpcChannelOptions
        {
            HttpHandler = new GrpcWebHandler(GrpcWebMode.GrpcWeb, new CookieContainerHandler(Cookies) { InnerHandler = Factory.Server.CreateHandler() }),
        });
    }

    public T Contract<T>() where T : class => _channel.CreateGrpcService<T>();

    public void Dispose()
    {
        _channel.Dispose();
        Http.Dispose();
        Factory.Dispose();
    }
}

[CollectionDefinition(Name)]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
    public const string Name = "Server";
}
