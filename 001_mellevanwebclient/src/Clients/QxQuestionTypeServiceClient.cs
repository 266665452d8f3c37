/*
 * Calls the question-type contract and copies the items into a list; the result is null when the
 * response or its list is null.
 */
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;

namespace mellevan.web.client.Clients;

public class QxQuestionTypeServiceClient : ServiceContractClientBase<IQxQuestionTypeServiceContract>
{
    public async Task<IList<QxQuestionTypeModel>> GetQxQuestionTypesAsync() =>
        (await ServiceContract.GetQxQuestionTypesAsync())?.QxQuestionTypes?.ToList();
}
