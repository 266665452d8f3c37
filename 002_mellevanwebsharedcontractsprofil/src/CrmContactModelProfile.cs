using mellevan.shared.repositories.models;
using mellevan.web.shared.models.CRMContacts;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Maps a CRM contact one way, for the CRM contact lists.
    /// </summary>
    public class CrmContactModelProfile : ModelProfileBase
    {
        public CrmContactModelProfile()
        {
            CreateMap<CRMContact, CrmContactModel>();
        }
    }
}
