using System;
using core.repositories.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections;
using mellevan.web.shared.repository.Repositories.Interfaces;


namespace mellevan.web.shared.repository.Repositories;

public partial class SiteFormAuditIntervalRepository : BaseWebAppRepository<SiteFormAuditInterval>, ISiteFormAuditIntervalRepository

{
    public SiteFormAuditIntervalRepository(IWebAppDataConnection webAppDataConnection) : base(webAppDataConnection)
    {
    }

    /// <summary>
    /// Returns all Entities from the database
    /// </summary>
    /// <returns>Entities (SiteFormAuditInterval)</returns>
    public async Task<IList<SiteFormAuditInterval>> GetAllAsync()
    {
        // Loads every row into memory with no filter or paging; an empty table gives an empty
        // list.
        return await _baseAppDataConnection.SiteFormAuditIntervals.ToListAsync();
    }

    /// <summary>
    /// Takes the Entity Id and returns the associated Entity from the database
    /// </summary>
    /// <param name="id">Entity Id</param>
    /// <returns>Entity (SiteFormAuditInterval)</returns>
    public async Task<SiteFormAuditInterval?> GetByIdAsync(Guid id)
    {
        // Matches on SiteFormID rather than a row key, so the id is a site form id. If several
        // rows share it, which one is returned is not fixed, as no ordering is applied; no match
        // gives null.
        return await _baseAppDataConnection.SiteFormAuditIntervals
                                           .FirstOrDefaultAsync(_ => _.SiteFormID == id);
    }
}
