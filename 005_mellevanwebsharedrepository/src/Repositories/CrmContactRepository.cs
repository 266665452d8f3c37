/*
 * Lists, fetches, inserts and deletes CRM contacts through the base repository's data connection.
 * GetAllAsync loads the whole table into a list in one query. The id-based delete looks the
 * contact up with GetByIdAsync and hands any match to DeleteAsync(CRMContact), so an unknown id
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class CrmContactRepository : BaseAppRepository<CRMContact>, ICrmContactRepository
    {
        public CrmContactRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        { }

        public async Task<IList<CRMContact>> GetAllAsync()
        {
            return await _appDataConnection.CRMContacts
                .ToListAsync();
        }

        /// <summary>
        /// FirstOrDefaultAsync yields null when the id matches no contact.
        /// </summary>
        public async Task<CRMContact> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.CRMContacts
                .FirstOrDefaultAsync(crmContact => crmContact.CRMContactID == id);
        }

        public async Task InsertAsync(CRMContact crmContact)
        {
            await _appDataConnection.InsertAsync(crmContact);
        }

        public async Task DeleteAsync(Guid contactId)
        {
            // A null lookup result skips the delete, so repeating a delete for the same id makes
            // no further call.
            var existingCrmContact = await GetByIdAsync(contactId);

            if (existingCrmContact != null)
            {
                await DeleteAsync(existingCrmContact);
            }
        }

        public async Task DeleteAsync(CRMContact crmContact)
        {
            await _appDataConnection.DeleteAsync(crmContact);
        }
    }
}
