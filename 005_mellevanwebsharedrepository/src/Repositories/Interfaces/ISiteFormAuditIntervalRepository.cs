using System;
using core.repositories.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using mellevan.web.shared.repositories.dataconnections.interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface ISiteFormAuditIntervalRepository
{
    Task<IList<SiteFormAuditInterval>> GetAllAsync();
    Task<SiteFormAuditInterval?> GetByIdAsync(Guid id);
}
