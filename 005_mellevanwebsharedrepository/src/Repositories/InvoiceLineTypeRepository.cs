/*
 * Adds invoice line types and reads them back through the inherited data connection, either as all
 * enabled rows in a list or as one row by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class InvoiceLineTypeRepository : BaseAppRepository<InvoiceLineType>, IInvoiceLineTypeRepository
    {
        #region Constructors

        public InvoiceLineTypeRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task InsertAsync(InvoiceLineType invoiceLineType)
        {
            await _appDataConnection.InsertAsync(invoiceLineType);
        }

        public async Task<IList<InvoiceLineType>> GetAllAsync()
        {
            // Only rows with Enabled equal to true are returned, so a newly inserted type appears
            // here only if it is enabled.
            return await _appDataConnection.InvoiceLineTypes
                .Where(ilt => ilt.Enabled == true)
                .ToListAsync();
        }

        public async Task<InvoiceLineType> GetByIdAsync(Guid id)
        {
            // Returns null when no type has that ID; unlike GetAllAsync, this lookup ignores
            // Enabled.
            return await _appDataConnection.InvoiceLineTypes.FirstOrDefaultAsync(ilt => ilt.InvoiceLineTypeID == id);
        }
    }
}
