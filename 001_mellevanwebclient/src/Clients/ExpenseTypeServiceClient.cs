/*
 * Loads expense types through the service contract into a new list, returning null when the reply
 * or its collection is null.
 */
using mellevan.web.client.Services.Interfaces;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.client.Clients;

public class ExpenseTypeServiceClient : ServiceContractClientBase<IExpenseTypeServiceContract>
{
    public  async Task<IList<ExpenseTypeModel>> GetExpenseTypesAsync()
    {
        var results = await ServiceContract.GetExpenseTypes();
        return results?.ExpenseTypes?.ToList();
    }
}
