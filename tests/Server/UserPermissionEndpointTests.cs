/*
 * Tests that the permission endpoint and the gRPC contracts both require a session. With the
 * fixture's cookie, the REST endpoint returns the seed user's roles. A client without that cookie
 * gets 401 from the endpoint and Unauthenticated from a contract call.
 */
using System.Net;
using System.Net.Http.Json;
using Grpc.Core;
using mellevan.stubs.database;
using mellevan.web.shared.contracts.Services.Interfaces;

using Xunit;

namespace mellevan.tests.Server;

[Collection(ServerCollection.Name)]
public class UserPermissionEndpointTests(ServerFixture server)
{
    [Fact]
    public async Task Signed_in_user_gets_the_seed_users_roles()
    {
        var roles = await server.Http.GetFromJsonAsync<List<string>>("api/UserPermission");

        // Both sides are sorted before comparing, so order does not matter but each role's count
        // does. The user's roles must be exactly the system, job and audit roles combined.
        Assert.Equal(Seed.SystemRoles.Concat(Seed.JobRoles).Concat(Seed.AuditRoles).OrderBy(role => role), roles.OrderBy(role => role));
    }

    [Fact]
    public async Task Signed_out_caller_is_refused_by_the_endpoint_and_the_contracts()
    {
        // `CreateClient` adds no cookie container, so this client sends no session cookie.
        using var anonymous = server.Factory.CreateClient();
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("api/UserPermission")).StatusCode);

        // The channel is built without the fixture's cookie handler, so the gRPC call also goes
        // out without a session.
        var channel = Grpc.Net.Client.GrpcChannel.ForAddress(server.Factory.Server.BaseAddress, new Grpc.Net.Client.GrpcChannelOptions
        {
            HttpHandler = new Grpc.Net.Client.Web.GrpcWebHandler(Grpc.Net.Client.Web.GrpcWebMode.GrpcWeb, server.Factory.Server.CreateHandler()),
        });
        var exception = await Assert.ThrowsAsync<RpcException>(() => ProtoBuf.Grpc.Client.GrpcClientFactory.CreateGrpcService<IJobStatusServiceContract>(channel).GetJobStatuses());
        Assert.Equal(StatusCode.Unauthenticated, exception.StatusCode);
    }
}
