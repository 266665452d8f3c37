using core.repositories.Interfaces;
using LinqToDB;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mellevan.web.shared.repository.Repositories
{
    /// <summary>
    /// ContractRepository is implemented inheriting from BaseAppRepository of Contract,
    /// and will be injected to the components so the services methods can access it.
    /// </summary>
    /// <seealso cref="mellevan.web.shared.repository.Repositories.BaseAppRepository{TEntity}" />
    /// <seealso cref="mellevan.web.shared.repository.Repositories.Interfaces.IContractRepository" />
    public class ContractRepository : BaseAppRepository<Contract>, IContractRepository
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractRepository" /> class.
        /// </summary>
        /// <param name="appDataConnection">The application data connection.</param>
        public ContractRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
        {
        }

        // ADO:Point Get List Contract
        #region GetAsync
        /// <summary>
        /// Gets all Contracts.
        /// </summary>
        /// <returns>IList&lt;Contract&gt;.</returns>
        public async Task<IList<Contract>> GetAllAsync()
        {
            // Loads every contract with no related records.
            return await _appDataConnection.Contracts.ToListAsync();
        }
        #endregion

        #region GetByCustomerIds
        /// <summary>
        /// Gets all Contract by customer Ids.
        /// </summary>
        /// <param name="customerIds"></param>
        /// <returns>IList&lt;Contract&gt;.</returns>
        public async Task<IList<Contract>> GetByCustomerIdsAsync(IList<Guid> customerIds)
        {
            // customerIds.Contains is translated to an SQL IN list; an empty list gives no
            // contracts, and very large lists may hit database parameter limits.
            return await _appDataConnection.Contracts
                .Where(existingContract => customerIds.Contains(existingContract.CustomerID))
                .ToListAsync();
        }
        #endregion


        // ADO:Point End Get List Contract
        // ADO:Point Get Single Contract
        #region GetByIdAsync
        /// <summary>
        /// Reads one Contract by Id.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>Contract.</returns>
        public async Task<Contract> GetByIdAsync(Guid id)
        {
            // Returns null when no contract has this ContractID.
            return await _appDataConnection.Contracts
                .FirstOrDefaultAsync(existingContract => existingContract.ContractID == id);
        }
        #endregion
        // ADO:Point End Get Single Contract
        // ADO:Point Update Contract
        #region UpdateAsync
        /// <summary>
        /// Updates one Contract.
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>Task.</returns>
        public async Task UpdateAsync(Contract contract)
        {
            // The row is matched by the contract's primary key.
            await _appDataConnection.UpdateAsync(contract);
        }
        #endregion
        // ADO:Point End Update Contract
        // ADO:Point Insert Contract
        #region InsertAsync
        /// <summary>
        /// Inserts one Contract.
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>Task.</returns>
        public async Task InsertAsync(Contract contract)
        {
            // Single-row insert; the inherited overload handles sequences one row at a time.
            await _appDataConnection.InsertAsync(contract);
        }
        #endregion
        // ADO:Point End Insert Contract
        // ADO:Point Delete Contract
        #region DeleteAsync
        /// <summary>
        /// Deletes one Contract by Id.
        /// </summary>
        /// <param name="contractId">The identifier.</param>
        /// <returns>Task.</returns>
        public async Task DeleteAsync(Guid contractId)
        {
            // Looking the contract up first makes an unknown id a no-op.
            Contract contract = await GetByIdAsync(contractId);

            if (contract != null)
            {
                await DeleteAsync(contract);
            }
        }
        #endregion
        // ADO:Point End Delete Contract
        #region DeleteAsync_Overriding
        /// <summary>
        /// Deletes the specified Contract.
        /// </summary>
        /// <param name="contract">The Contract.</param>
        /// <returns>Task.</returns>
        /// <remarks>
        /// this one is delete by Model and not by Id
        /// </remarks>
        public async Task DeleteAsync(Contract contract)
        {
            // Deletes by the primary key of the passed contract.
            await _appDataConnection.DeleteAsync(contract);
        }
        #endregion
    }
}
