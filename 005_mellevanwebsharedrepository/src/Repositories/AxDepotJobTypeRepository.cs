/*
 * Adds async insert, read-all, lookup by the depot and job type key pair, and update for
 * AxDepotJobType rows. Each method runs one LinqToDB call against the connection field inherited
 * from the base repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class AxDepotJobTypeRepository : BaseWebAppRepository<mellevan.shared.repositories.models.AxDepotJobType>,
                                            Interfaces.IAxDepotJobTypeRepository
    {
        public AxDepotJobTypeRepository(web.shared.repositories.dataconnections.interfaces.IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
        { }

        public async Task InsertAsync(AxDepotJobType entity)
        {
            // The affected-row count from LinqToDB is discarded, so callers get no sign of how
            // many rows were written.
            await _baseAppDataConnection.InsertAsync(entity);
        }

        public async Task<IList<AxDepotJobType>> GetAllAsync()
        {
            // Loads the whole table in one query; an empty table yields an empty list, not null.
            return await _baseAppDataConnection.AxDepotJobTypes.ToListAsync();
        }

        public async Task<AxDepotJobType> GetByCompositeIdsAsync(System.Guid depotId, int jobTypeId)
        {
            // Both key parts must match; when no row does, the result is default (null), so
            // callers must check it.
            return await _baseAppDataConnection.AxDepotJobTypes.FirstOrDefaultAsync(_ => _.DepotID == depotId && _.JobTypeID == jobTypeId);
        }

        public async Task UpdateAsync(AxDepotJobType entity)
        {
            // LinqToDB matches the row by the entity's primary key; the affected-row count is
            // discarded, so a missing row goes unreported.
            await _baseAppDataConnection.UpdateAsync(entity);
        }
    }
}
