/*
 * Stores and reads Invoice rows through the base class's data connection. Inserting copies the
 * caller's fields but works out the grand total itself, and reads return either the whole table or
 * one invoice by id.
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
    public partial class InvoiceRepository : BaseWebAppRepository<Invoice>, IInvoiceRepository
    {
        public InvoiceRepository(IWebAppDataConnection webAppDataConnection)
            : base(webAppDataConnection)
        {
        }

        public async Task InsertAsync(Invoice invoice)
        {
            // InvoiceID comes from the caller, so it must be set before the call. GrandTotal is
            // not copied but summed from the three amounts; for example, withholding 100,
            // additional 20 and expense 5 store 125 whatever GrandTotal the caller set.
            await _baseAppDataConnection.Invoices.InsertAsync(() => new Invoice
            {
                InvoiceID = invoice.InvoiceID,
                InvoiceStatusID = invoice.InvoiceStatusID,
                CustomerID = invoice.CustomerID,
                LocationID = invoice.LocationID,
                WithholdingAmount = invoice.WithholdingAmount,
                AdditionalAmount = invoice.AdditionalAmount,
                ExpenseAmount = invoice.ExpenseAmount,
                PurchaseOrder = invoice.PurchaseOrder,
                InvoiceNo = invoice.InvoiceNo,
                InvoiceDate = invoice.InvoiceDate,
                GrandTotal =invoice.WithholdingAmount + invoice.AdditionalAmount + invoice.ExpenseAmount,
                InvoiceFilePath = invoice.InvoiceFilePath
            });
        }

        public async Task<IList<Invoice>> GetAllAsync()
        {
            // Returns every invoice with no filter or ordering.
            return await _baseAppDataConnection.Invoices.ToListAsync();
        }

        public async Task<Invoice> GetByIdAsync(Guid id)
        {
            // Gives null for an unknown id and throws if the id matches more than one row.
            return await _baseAppDataConnection.Invoices.Where(x => x.InvoiceID == id).SingleOrDefaultAsync();
        }
    }
}
