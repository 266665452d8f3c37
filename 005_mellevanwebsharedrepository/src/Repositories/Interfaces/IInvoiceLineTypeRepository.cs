using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IInvoiceLineTypeRepository
{
    Task InsertAsync(InvoiceLineType invoiceLineType);
    Task<IList<InvoiceLineType>> GetAllAsync();
    Task<InvoiceLineType> GetByIdAsync(Guid id);
}
