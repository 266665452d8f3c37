/*
 * Sends an edit through real gRPC-Web framing and back. An in-memory test server hosts a
 * code-first (protobuf-net.Grpc) EchoJobService, and a client proxy is built from the same
 * contract interface. The service copies request values into its response. The asserts therefore
 * prove that ids, nested note operations, the web user id and a deeply nested decimal survive
 * protobuf serialization in both directions. Only EditAsync is exercised.
 */
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.CrudOperation.Job;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.JsonPatchDocument;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Xunit;

namespace mellevan.tests.Contracts;

public class JobServiceContractWireTests
{
    /// <summary>
    /// Answers an edit with one job built from each patch operation it received, so the test sees
    /// what crossed the wire each way.
    /// </summary>
    private class EchoJobService : IJobServiceContract
    {
        /// <summary>
        /// One JobModel is built per patch operation. The operation's jobId is nullable and is read
        /// with Value, so an operation arriving without it would throw. Each note takes its text
        /// from the stringValue of its first operation. The test sends that value as an object, so
        /// this checks it arrives as a string.
        /// </summary>
        public Task<EditJobsResponseModel> EditAsync(EditJobsRequestModel request) => Task.FromResult(new EditJobsResponseModel
        {
            RequestId = request.RequestId,
            Revision = request.Revision,
            JobsUpdatedResult = new JobsUpdatedResult
            {
                JobModels = request.jobPatchOperationModels.Select(operation => new JobModel
                {
                    JobId = operation.jobId.Value,
                    WebUserId = request.WebUserId,
                    JobNotes = operation.jobNotes.Select(note => new JobNoteModel { JobNoteId = note.id, Notes = note.operations[0].stringValue }).ToList(),
                    JobTasks = new List<JobTaskModel>
                    {
                        new JobTaskModel { JobAssets = new List<JobTaskAssetModel> { new JobTaskAssetModel { JobTaskAssetParts = new List<JobTaskAssetPartModel> { new JobTaskAssetPartModel { TradeCost = 12.5m } } } } }
                    }
                }).ToList()
            }
        });

        /// <summary>
        /// These operations throw, so a misrouted call shows up as a failure.
        /// </summary>
        public Task<JobResponseModel> GetJobsByStartDateEndDateAsync(JobRequestModel request) => throw new NotImplementedException();
        public Task<JobResponseModel> GetRecurringJobsAsync(JobRequestModel request) => throw new NotImplementedException();
        public Task<AddJobResponseModel> AddAsync(AddJobRequestModel request) => throw new NotImplementedException();
        public Task<DeleteJobByIdResponseModel> DeleteByIdAsync(DeleteJobByIdRequestModel request) => throw new NotImplementedException();
        public Task<GetAssigneesForJobResponseModel> GetAssigneesForJobAsync(GetAssigneesForJobRequestModel request) => throw new NotImplementedException();
        public Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(RemoveRecurringJobInstanceRequestModel request) => throw new NotImplementedException();
        public Task<AddRecurringChildJobResponseModel> AddRecurringChildJobAsync(AddRecurringChildJobRequestModel request) => throw new NotImplementedException();
        public Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(GetJobByIdWithChildEntitiesRequestModel request) => throw new NotImplementedException();
        public Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync(AutoGenerateNewJobDataRequestModel request) => throw new NotImplementedException();
        public Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(AutoGenerateCloneJobDataRequestModel request) => throw new NotImplementedException();
    }

    [Fact]
    public async Task EditJobs_CrossesGrpcWebBothWays()
    {
        // UseTestServer hosts the app in memory with no socket. AddCodeFirstGrpc registers
        // protobuf-net's code-first gRPC, so services need no .proto files.
        using var host = await new HostBuilder()
            .ConfigureWebHost(web => web.UseTestServer()
                .ConfigureServices(services => { services.AddRouting(); services.AddCodeFirstGrpc(); })
                .Configure(app =>
                {
                    // Routing must come first and the endpoints last, with gRPC-Web in between.
                    // The gRPC-Web middleware needs the matched endpoint and has to translate the
                    // call before the endpoint runs.
                    app.UseRouting();
                    // DefaultEnabled turns gRPC-Web on for every service, so the endpoint needs no
                    // EnableGrpcWeb call of its own.
                    app.UseGrpcWeb(new GrpcWebOptions { DefaultEnabled = true });
                    app.UseEndpoints(endpoints => endpoints.MapGrpcService<EchoJobService>());
                }))
            .StartAsync();
        var server = host.GetTestServer();
        // The GrpcWebHandler wraps the test server's handler. Calls therefore use binary gRPC-Web
        // framing and stay in process.
        using var channel = GrpcChannel.ForAddress(server.BaseAddress, new GrpcChannelOptions
        {
            HttpHandler = new GrpcWebHandler(GrpcWebMode.GrpcWeb, server.CreateHandler())
        });
        // CreateGrpcService builds a client proxy from the interface alone, using the same
        // contract as the server.
        var jobService = channel.CreateGrpcService<IJobServiceContract>();
        var jobId = Guid.NewGuid();
        var noteId = Guid.NewGuid();
        var webUserId = Guid.NewGuid();
        var operation = new JobPatchOperationModel { jobId = jobId };
        // The operations initializer adds to the list the model already holds rather than
        // assigning a new one, so that list must not be null.
        operation.jobNotes.Add(new EntityOperationModel { id = noteId, operations = { new OperationModel { op = "add", path = "/notes", value = "boiler checked" } } });

        var response = await jobService.EditAsync(new EditJobsRequestModel
        {
            RequestId = 1,
            Revision = 1,
            jobPatchOperationModels = new List<JobPatchOperationModel> { operation },
            WebUserId = webUserId
        });

        // Assert.Single both checks the count and returns the one job for the asserts that follow.
        var job = Assert.Single(response.JobsUpdatedResult.JobModels);
        Assert.Equal(jobId, job.JobId);
        Assert.Equal(webUserId, job.WebUserId);
        var note = Assert.Single(job.JobNotes);
        Assert.Equal(noteId, note.JobNoteId);
        Assert.Equal("boiler checked", note.Notes);
        Assert.Equal(12.5m, job.JobTasks.Single().JobAssets.Single().JobTaskAssetParts.Single().TradeCost);
    }
}
