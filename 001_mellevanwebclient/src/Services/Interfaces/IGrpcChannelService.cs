/*
 * Declares creating a typed gRPC service for a base URI and options.
 */
using Grpc.Net.Client;

namespace mellevan.web.client.Services.Interfaces
{
	public interface IGrpcChannelService : IDisposable
	{
		Task<TService> CreateForAddressAsync<TService>(
			string baseUri,
			GrpcChannelOptions grpcChannelOptions) where TService : class;
	}
}
