/*
 * Reads service level agreements from the application data connection, either the whole table or
 * only those tied to a given set of contracts. Both results are materialised as lists.
 */
using core.repositories.Interfaces;
using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;

namespace mellevan.web.shared.repository.Repositories;

public class SlaRepository : BaseAppRepository<SLA>, ISlaRepository
{
    public SlaRepository(IAppDataConnection appDataConnection) : base(appDataConnection)
    {
    }
    
    /// <summary>
    /// Loads every SLA row into memory with no filter.
    /// </summary>
    public async Task<IList<SLA>> GetAllAsync() 
        => await _appDataConnection.Slas.ToListAsync();

    public async Task<SLA> GetByIdAsync(Guid id)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Only SLAs whose ContractID appears in contractIds are returned, so an empty list matches
    /// none. Duplicate ids in the list do not duplicate rows.
    /// </summary>
    public async Task<IList<SLA>> GetByContractIdsAsync(IList<Guid> contractIds)
        =>  await _appDataConnection.Slas
            .Where(existingSla => contractIds.Contains(existingSla.ContractID))
            .ToListAsync();

    public async Task UpdateAsync(SLA sla)
    {
        throw new NotImplementedException();
    }

    public async Task InsertAsync(SLA sla)
    {
        throw new NotImplementedException();
    }

    public async Task DeleteAsync(Guid contractId)
    {
        throw new NotImplementedException();
    }

    public async Task DeleteAsync(SLA sla)
    {
        throw new NotImplementedException();
    }
}
