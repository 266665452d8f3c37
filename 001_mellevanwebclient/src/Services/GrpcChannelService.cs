/*
 * Creates code-first gRPC service proxies for a given address. CreateForAddressAsync opens a
 * GrpcChannel with the caller's options, keeps it in _grpcChannel and hands it to protobuf-net's
 * GrpcClientFactory to build a TService. Dispose releases the stored channel once, and later
 * Dispose calls do nothing.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using mellevan.web.client.Configuration;
using mellevan.web.client.Services.Interfaces;
using ProtoBuf.Grpc.Client;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Extensions.ServiceCollection;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;

namespace mellevan.web.client.Services;

public class GrpcChannelService : IGrpcChannelService, IDisposable
{
    private GrpcChannel? _grpcChannel;
    private bool _disposed;

    public async Task<TService> CreateForAddressAsync<TService>(string baseUri, GrpcChannelOptions grpcChannelOptions)
        where TService : class
    {
        _grpcChannel = GrpcChannel.ForAddress(baseUri, grpcChannelOptions);

        return GrpcClientFactory.CreateGrpcService<TService>(_grpcChannel);
    }

    public void Dispose() => Dispose(true);

    /// <summary>
    /// Standard dispose pattern: the _disposed flag turns repeat calls into no-ops, and the channel
    /// is released only on the isDisposing path.
    /// </summary>
    protected virtual void Dispose(bool isDisposing)
    {
        if (_disposed)
        {
            return;
        }

        if (isDisposing && _grpcChannel is not null)
        {
            _grpcChannel.Dispose();
        }

        _disposed = true;
    }
}
