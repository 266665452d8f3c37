using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridColumnRepository
{
    Task InsertAsync(QxAuditGridColumn entity);
    Task<IList<QxAuditGridColumn>> GetAllAsync();
    Task<QxAuditGridColumn> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridColumn entity);
    Task DeleteAsync(QxAuditGridColumn entity);
    Task DeleteAsync(Guid id);
}
