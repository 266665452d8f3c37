/*
 * Declares a CRM contact list fetch and a script-callable reference to CrmContactService.
 */
using Microsoft.JSInterop;
using mellevan.web.shared.models.CRMContacts;

namespace mellevan.web.client.Services.Interfaces;

public interface ICrmContactService
{
    DotNetObjectReference<CrmContactService> CreateDotNetReference();
    Task<IList<CrmContactModel>> GetAsync();
}
