using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repositories.dataconnections.interfaces;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IQxAuditGridCellRepository
{
    Task InsertAsync(QxAuditGridCell entity);
    Task<IList<QxAuditGridCell>> GetAllAsync();
    Task<QxAuditGridCell> GetByIdAsync(Guid id);
    Task UpdateAsync(QxAuditGridCell entity);
    Task DeleteAsync(QxAuditGridCell entity);
    Task DeleteAsync(Guid id);
}
