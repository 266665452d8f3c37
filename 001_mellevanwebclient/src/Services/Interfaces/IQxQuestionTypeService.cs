/*
 * Declares a QxQuestionType list fetch and a script-callable QxQuestionTypeService reference.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.QxForms.QxQuestionTypes;

namespace mellevan.web.client.Services.Interfaces;

public interface IQxQuestionTypeService
{
    DotNetObjectReference<QxQuestionTypeService> CreateDotNetReference();
    Task<IList<QxQuestionTypeModel>> GetAsync();
}
