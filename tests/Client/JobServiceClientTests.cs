/*
 * Checks JobServiceClient.GetJobsAsync without a network. A fake channel service hands the client
 * a fake job contract that answers with fixed jobs and records every request it receives. The
 * tests look at when the client adds a placeholder job marked IsEventSchema to what the contract
 * returned. The first test covers a list where every job is recurring, asked for as batch zero and
 * then as batch one. The second covers a one-off job.
 */
using Grpc.Net.Client;
using mellevan.web.client.Clients;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.models.Jobs;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;
using Microsoft.AspNetCore.Components;
using Xunit;

namespace mellevan.tests.Client;

public class JobServiceClientTests
{
    [Fact]
    public async Task GetJobsAsync_AddsPlaceholderOnBatchZeroOnly_WhenAllJobsAreRecurring()
    {
        // A job with a RecurrenceRule counts as recurring, so this one job makes the whole list
        // recurring.
        var contract = new FakeJobServiceContract(new JobModel { JobId = Guid.NewGuid(), RecurrenceRule = "FREQ=DAILY" });
        var client = NewClient(contract);
        var start = new DateTime(2026, 1, 5);

        var firstBatch = (await client.GetJobsAsync(Guid.NewGuid(), start, start.AddDays(7), null, null, null, null, 0, true)).Jobs.ToList();
        var secondBatch = (await client.GetJobsAsync(Guid.NewGuid(), start, start.AddDays(7), null, null, null, null, 1, true)).Jobs.ToList();

        // Batch zero gets the one returned job plus a placeholder, giving two items.
        Assert.Equal(2, firstBatch.Count);
        Assert.True(firstBatch[1].IsEventSchema);
        // The placeholder takes its StartDate from the start of the requested window.
        Assert.Equal(start, firstBatch[1].StartDate);
        // Batch one gets only the returned job, with no placeholder.
        Assert.Single(secondBatch);
        // The batch number must reach the contract as it was given.
        Assert.Equal(0, contract.Requests[0].BatchNumber);
    }

    [Fact]
    public async Task GetJobsAsync_AddsNoPlaceholder_WhenAOneOffJobIsReturned()
    {
        var client = NewClient(new FakeJobServiceContract(new JobModel { JobId = Guid.NewGuid() }));

        var jobs = (await client.GetJobsAsync(Guid.NewGuid(), DateTime.Today, DateTime.Today.AddDays(1), null, null, null, null, 0, false)).Jobs;

        // A job without a RecurrenceRule means no placeholder is added.
        Assert.DoesNotContain(jobs, job => job.IsEventSchema);
    }

    private static JobServiceClient NewClient(IJobServiceContract contract) =>
        new(new HttpClient(), new TestNavigationManager(), new FakeGrpcChannelService(contract));

    private class TestNavigationManager : NavigationManager
    {
        /// <summary>
        /// NavigationManager must be initialized with a base URI and a URI before use. Both point
        /// at localhost here.
        /// </summary>
        public TestNavigationManager() => Initialize("http://localhost/", "http://localhost/");
    }

    /// <summary>Hands out the fake contract instead of a gRPC proxy.</summary>
    private class FakeGrpcChannelService(object contract) : IGrpcChannelService
    {
        /// <summary>
        /// The stored contract is cast to whatever service type is asked for. A request for any
        /// other interface fails with an InvalidCastException.
        /// </summary>
        public Task<TService> CreateForAddressAsync<TService>(string baseUri, GrpcChannelOptions grpcChannelOptions) where TService : class
            => Task.FromResult((TService)contract);

        public void Dispose() { }
    }

    /// <summary>Answers GetJobsByStartDateEndDateAsync with the given jobs; other calls are not used here.</summary>
    private class FakeJobServiceContract(params JobModel[] jobs) : IJobServiceContract
    {
        /// <summary>
        /// Every request is kept so tests can check what the client sent, such as its batch number.
        /// </summary>
        public List<JobRequestModel> Requests { get; } = new();

        public Task<JobResponseModel> GetJobsByStartDateEndDateAsync(JobRequestModel jobRequestModel)
        {
            Requests.Add(jobRequestModel);
            return Task.FromResult(new JobResponseModel { Jobs = jobs.ToList() });
        }

        /// <summary>
        /// The other operations throw, so any call the test does not expect makes it fail.
        /// </summary>
        public Task<JobResponseModel> GetRecurringJobsAsync(JobRequestModel jobRequestModel) => throw new NotSupportedException();
        public Task<AddJobResponseModel> AddAsync(AddJobRequestModel addJobRequestModel) => throw new NotSupportedException();
        public Task<EditJobsResponseModel> EditAsync(EditJobsRequestModel editJobsRequestModel) => throw new NotSupportedException();
        public Task<DeleteJobByIdResponseModel> DeleteByIdAsync(DeleteJobByIdRequestModel deleteJobByIdRequestModel) => throw new NotSupportedException();
        public Task<GetAssigneesForJobResponseModel> GetAssigneesForJobAsync(GetAssigneesForJobRequestModel getAssigneesForJobRequestModel) => throw new NotSupportedException();
        public Task<RemoveRecurringJobInstanceResponseModel> RemoveRecurringJobInstanceAsync(RemoveRecurringJobInstanceRequestModel removeRecurringJobInstanceRequestModel) => throw new NotSupportedException();
        public Task<AddRecurringChildJobResponseModel> AddRecurringChildJobAsync(AddRecurringChildJobRequestModel addRecurringChildJobRequestModel) => throw new NotSupportedException();
        public Task<GetJobByIdWithChildEntitiesResponseModel> GetJobByIdWithChildEntitiesAsync(GetJobByIdWithChildEntitiesRequestModel getJobByIdWithChildEntitiesRequestModel) => throw new NotSupportedException();
        public Task<AutoGenerateNewJobDataResponseModel> AutoGenerateNewJobDataAsync(AutoGenerateNewJobDataRequestModel autoGenerateNewJobDataRequestModel) => throw new NotSupportedException();
        public Task<AutoGenerateCloneJobDataResponseModel> AutoGenerateCloneJobDataAsync(AutoGenerateCloneJobDataRequestModel autoGenerateCloneJobDataRequestModel) => throw new NotSupportedException();
    }
}
