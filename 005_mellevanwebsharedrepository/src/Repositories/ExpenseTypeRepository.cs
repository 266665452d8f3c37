/*
 * Reads expense types through the data connection held by the base class. One query returns the
 * enabled rows as a list. The other looks up a single row by its ID.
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
    public class ExpenseTypeRepository : BaseAppRepository<ExpenseType>, IExpenseTypeRepository
    {
        #region Constructors

        public ExpenseTypeRepository(IAppDataConnection appDataConnection)
            : base(appDataConnection)
        {
        }

        #endregion

        public async Task<IList<ExpenseType>> GetAllAsync()
        {
            // Rows whose Enabled is anything other than true are left out. When no row is enabled,
            // the result is an empty list, not null.
            return await _appDataConnection.ExpenseTypes
                .Where(et => et.Enabled == true)
                .ToListAsync();
        }

        public async Task<ExpenseType> GetByIdAsync(Guid id)
        {
            return await _appDataConnection.ExpenseTypes.FirstOrDefaultAsync(et => et.ExpenseTypeID == id);
        }
    }
}
