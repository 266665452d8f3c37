/*
 * Reads InvoiceStatus rows through the base class's data connection, either the whole list in sort
 * order or a single status by id.
 */
using core.models.Configuration;
using core.repositories.Extensions;
using core.repositories.Interfaces;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.constants;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    public partial class InvoiceStatusRepository : BaseWebAppRepository<InvoiceStatus>, IInvoiceStatusRepository
    {
        public InvoiceStatusRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(InvoiceStatus invoiceStatus)
        {
            
        }

        public async Task<IList<InvoiceStatus>> GetAllAsync()
        {
            // Orders by InvoiceStatusSort so callers get a stable display order; statuses with
            // equal sort values come back in no set order.
            return await _baseAppDataConnection.InvoiceStatuses.OrderBy(x => x.InvoiceStatusSort).ToListAsync();
        }

        public async Task<InvoiceStatus> GetByIdAsync(Guid id)
        {
            // Gives null for an unknown id and throws if the id matches more than one row.
            return await _baseAppDataConnection.InvoiceStatuses.Where(x => x.InvoiceStatusID == id).SingleOrDefaultAsync();
        }
    }
}
