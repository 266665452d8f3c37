/*
 * Fetches CRM contacts through the contact service contract and returns them as a list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using mellevan.web.shared.contracts.models.CRMContacts;
using mellevan.web.shared.contracts.Services.Interfaces;
using mellevan.web.shared.models.CRMContacts;

namespace mellevan.web.client.Clients
{
    public class CrmContactServiceClient : ServiceContractClientBase<ICrmContactServiceContract>
    {
        public async Task<IList<CrmContactModel>> GetCrmContactsAsync()
        {
            var response = await ServiceContract.GetCrmContacts();
            // With no #nullable enable in this file, plain null is returned when the response or
            // CrmContacts is null.
            return response?.CrmContacts?.ToList() ?? null;
        }
    }
}
