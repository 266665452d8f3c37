/*
 * Gives read-only access to customer configuration rows. GetAllAsync returns every row as a list,
 * and GetByIdAsync fetches a single row by its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using core.extensions.DataTypes;
using LinqToDB;
using LinqToDB.Data;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.web.shared.repository.Exceptions;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class CustomerConfigRepository : BaseAppRepository<CustomerConfig>, ICustomerConfigRepository
    {
        public CustomerConfigRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        { }

        public async Task<IList<CustomerConfig>> GetAllAsync()
        {
            return await _appDataConnection.CustomerConfigs
                .ToListAsync();
        }

        /// <summary>
        /// Unlike the other repositories here, this one is keyed by an int rather than a Guid. It
        /// returns null when no row has this id.
        /// </summary>
        public async Task<CustomerConfig> GetByIdAsync(int id)
        {
            return await _appDataConnection.CustomerConfigs
                .FirstOrDefaultAsync(existingCustomerConfig => existingCustomerConfig.CustomerConfigID == id);
        }
    }
}
