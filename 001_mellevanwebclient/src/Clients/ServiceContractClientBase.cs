using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using mellevan.web.client.Authentication;
using mellevan.web.client.Services;
using mellevan.web.client.Services.Interfaces;
using Microsoft.AspNetCore.Components;

namespace mellevan.web.client.Clients;

/// <summary>
/// The host the contract clients call; set once at start for the clients built with no arguments.
/// </summary>
public abstract class ServiceContractClientBase
{
    public static string HostBaseUri { get; set; }
}

/// <summary>
/// Opens a gRPC-Web channel to the host through IGrpcChannelService and exposes the code-first
/// contract proxy on it. Disposing the client disposes the channel.
/// </summary>
public abstract class ServiceContractClientBase<TServiceContract> : ServiceContractClientBase, IDisposable
    where TServiceContract : class
{
    private readonly IGrpcChannelService _grpcChannelService;

    protected TServiceContract ServiceContract { get; }

    protected ServiceContractClientBase() : this(null, null, new GrpcChannelService())
    { }

    /// <summary>
    /// maxReceiveMessageSize and maxSendMessageSize are the channel's message size limits in bytes (null keeps the
    /// gRPC defaults); throwOperationCanceledOnCancellation makes a cancelled call throw OperationCanceledException.
    /// </summary>
    protected ServiceContractClientBase(HttpClient httpClient, NavigationManager navigationManager, IGrpcChannelService grpcChannelService,
        int? maxReceiveMessageSize = null, int? maxSendMessageSize = null, bool throwOperationCanceledOnCancellation = false)
    {
        _grpcChannelService = grpcChannelService;
        var baseUri = navigationManager?.BaseUri ?? HostBaseUri;
        var grpcChannelOptions = new GrpcChannelOptions
        {
            // Same-origin browser calls carry the sign-in cookie; the header marks them as script calls.
            HttpHandler = new GrpcWebHandler(GrpcWebMode.GrpcWeb, new AntiforgeryHandler { InnerHandler = new HttpClientHandler() }),
            MaxReceiveMessageSize = maxReceiveMessageSize,
            MaxSendMessageSize = maxSendMessageSize,
            ThrowOperationCanceledOnCancellation = throwOperationCanceledOnCancellation
        };

        // CreateForAddressAsync completes synchronously (it awaits nothing).
        ServiceContract = _grpcChannelService.CreateForAddressAsync<TServiceContract>(baseUri, grpcChannelOptions).GetAwaiter().GetResult();
    }

    public void Dispose() => _grpcChannelService.Dispose();
}
