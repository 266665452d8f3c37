/*
 * Fetches four kinds of audit records for the signed-in web user over a date range, opening a
 * QxAuditServiceClient from ServiceBase for each call. Every method reads the user id from the
 * authentication state, fills in missing arguments with defaults, sends the request and unwraps
 * the matching collection from the response into a list. Errors are logged by message and
 * rethrown, so callers, including JavaScript through the JSInvokable methods, still see the
 * failure.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using mellevan.web.client.Clients;
using mellevan.web.client.Extensions.Authentication;
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.QxAudits;

namespace mellevan.web.client.Services;

public class QxAuditService : ServiceBase<QxAuditService>, IQxAuditService
{
    public QxAuditService(IServiceProvider serviceProvider, ILogger<QxAuditService> logger,
        AuthenticationStateProvider authenticationStateProvider) : base(serviceProvider, logger, authenticationStateProvider) { }

    /// <summary>
    /// <remark>
    /// Returns a wrapped reference for the current object that can be passed to JavaScript, Note: an Overload for methods with Json Parameters
    /// is loaded from core.extensions
    /// </remark>
    /// For Usage Only with .NET Interop JsInvokabale methods,
    /// </summary>
    /// <returns></returns>
    public DotNetObjectReference<QxAuditService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }
    [JSInvokable]
    public async Task<IList<QxAuditModel>?> GetAsync(DateTime? startDate, DateTime? endDate)
    {
        try
        {

            var webUserId = await AuthenticationStateProvider.GetWebUserId();
            // The client is disposed when the method leaves, whether it returns or throws, so each
            // call gets its own from GetServiceContractAsync.
            using var qxAuditClient = await GetServiceContractAsync<QxAuditServiceClient>();
            // With both dates null, the window runs from midnight UTC fourteen days ago to
            // midnight UTC today. A missing user id is sent as Guid.Empty rather than failing
            // here. The result is null, not an empty list, when the response carries no QxAudits
            // collection.
            return (await qxAuditClient.GetAsync(webUserId ?? Guid.Empty, startDate ?? DateTime.UtcNow.Date.AddDays(-14), endDate ?? DateTime.UtcNow.Date)).QxAudits?.ToList();
        }
        catch (Exception ex)
        {
            // Only the message is logged; the bare throw keeps the original exception and its
            // stack trace.
            Logger.LogError(ex.Message);
            throw;
        }
    }
    [JSInvokable]
    public async Task<IList<AuditJobModel>?> GetJobAuditsAsync(DateTime? startDate, DateTime? endDate)
    {
        try
        {

            var webUserId = await AuthenticationStateProvider.GetWebUserId();
            using var qxAuditClient = await GetServiceContractAsync<QxAuditServiceClient>();
            // Unlike GetAsync, a missing start date defaults to today's UTC midnight, so with both
            // dates null the start and end are the same instant.
            return (await qxAuditClient.GetJobAuditsAsync(webUserId ?? Guid.Empty, startDate ?? DateTime.UtcNow.Date, endDate ?? DateTime.UtcNow.Date)).JobAudits?.ToList();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
    [JSInvokable]
    public async Task<IList<AuditAssetModel>?> GetAssetAuditsAsync(DateTime? startDate, DateTime? endDate)
    {
        try
        {

            var webUserId = await AuthenticationStateProvider.GetWebUserId();
            using var qxAuditClient = await GetServiceContractAsync<QxAuditServiceClient>();
            return (await qxAuditClient.GetAssetAuditsAsync(webUserId ?? Guid.Empty, startDate ?? DateTime.UtcNow.Date, endDate ?? DateTime.UtcNow.Date)).AssetAudits?.ToList();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
    [JSInvokable]
    public async Task<IList<AdHocAuditModel>?> GetAdHocAuditsAsync(DateTime? startDate, DateTime? endDate)
    {
        try
        {

            var webUserId = await AuthenticationStateProvider.GetWebUserId();
            using var qxAuditClient = await GetServiceContractAsync<QxAuditServiceClient>();
            return (await qxAuditClient.GetAdHocAuditsAsync(webUserId ?? Guid.Empty, startDate ?? DateTime.UtcNow.Date, endDate ?? DateTime.UtcNow.Date)).AdHocAudits?.ToList();
        }
        catch (Exception ex)
        {
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
