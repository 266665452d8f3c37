/*
 * Declares an expense type list fetch and a script-callable reference to ExpenseTypeService.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Services.Interfaces;

public interface IExpenseTypeService
{
    DotNetObjectReference<ExpenseTypeService> CreateDotNetReference();
    Task<IList<ExpenseTypeModel>> GetAsync();
}
