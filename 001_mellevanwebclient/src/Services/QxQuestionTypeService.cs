/*
 * Loads the list of QxQuestion types through QxQuestionTypeServiceClient and returns it to .NET or
 * script callers. It needs no user id, so it passes no authentication provider and that base
 * property stays null.
 */
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;

using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;

namespace mellevan.web.client.Services;

public class QxQuestionTypeService : ServiceBase<QxQuestionTypeService>, IQxQuestionTypeService
{
    public QxQuestionTypeService(IServiceProvider serviceProvider, ILogger<QxQuestionTypeService> logger) : base(serviceProvider, logger)
    {

    }

    public DotNetObjectReference<QxQuestionTypeService> CreateDotNetReference()
    {
        return DotNetObjectReference.Create(this);
    }

    [JSInvokable]
    public async Task<IList<QxQuestionTypeModel>> GetAsync()
    {
        try
        {
            using var serviceContract = await GetServiceContractAsync<Clients.QxQuestionTypeServiceClient>();
            return await serviceContract.GetQxQuestionTypesAsync();
        }
        catch (Exception ex)
        {
            // Logs the message only and rethrows, so callers still receive the failure.
            Logger.LogError(ex.Message);
            throw;
        }
    }
}
